/*
 * Turns a Gantt control's mouse button and move events into three gestures: selecting events by
 * click or rubber band, dragging events to new times and lines, and zooming the viewport to a
 * range dragged with the right button. A button-down records the pressed line, the pressed event,
 * the position and the grab offset, then captures the mouse on the event or on the line panel.
 * Each move compares the pointer with that start point against a small threshold to choose between
 * event dragging, rectangle selection or nothing. Dragging raises starting, processing, ending and
 * ended notifications through the control, lets handlers cancel or snap, and passes the current
 * offset to the dragging effects. The button-up handlers finish with Reset, which clears the
 * gesture state, removes the overlay visuals and releases capture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.Gantt.Primitive;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    /// <summary>
    /// Holds the state of one mouse gesture at a time for its Gantt control; the fields are filled
    /// on button-down, read on moves and button-up, and cleared again by Reset.
    /// </summary>
    internal class MouseOperationHelper
    {
        /// <summary>
        /// The rectangle selection area at the overlay canvas of gantt control.
        /// </summary>
        private readonly Rectangle _rectangleSelection = new Rectangle
        {
            Stroke = Brushes.Gray,
            StrokeThickness = 1,
            StrokeDashArray = new DoubleCollection { 4, 2 },
            IsHitTestVisible = false,
        };

        /// <summary>
        /// The dragging canvas at the overlay canvas of gantt control.
        /// </summary>
        private readonly DraggingCanvas _draggingCanvas = new DraggingCanvas();

        /// <summary>
        /// Moves shorter than this Euclidean distance from the press point still count as a click;
        /// for example a move of (1,1) has length about 1.41 and stays a click, while (2,0) starts
        /// a drag.
        /// </summary>
        private const double MinorDragDistance = 2;

        /// <summary>
        /// Compared against the horizontal distance only, so a right-drag that moves only
        /// vertically never zooms.
        /// </summary>
        private const double MinorDragZoomDistance = 2;

        private readonly GanttControl _ganttControl;

        /// <summary>
        /// The line under the pointer at press time; it is the origin of the line shift for dragged
        /// events and one bound of the rubber-band line range.
        /// </summary>
        private GanttLine _mouseDownLine;

        private GanttLine _mouseUpLine;

        /// <summary>
        /// The event pressed on; null when the press landed on empty space, which turns a drag into
        /// rectangle selection instead of event dragging.
        /// </summary>
        private GanttEvent _mouseDownEvent;

        /// <summary>
        /// Anchor for Shift range selection; Reset does not clear it, so it carries over between
        /// clicks, and it is dropped only when a release is not a single click on an event.
        /// </summary>
        private GanttEvent _firstDownEvent;

        private Point _mouseDownPosition;

        private Point _mouseUpPosition;

        /// <summary>
        /// Offset from the pointer to the pressed event's top-left corner; pressing 30 units right
        /// of the event's left edge gives X = -30, so adding it to a later pointer X gives where
        /// that left edge would be.
        /// </summary>
        private Vector _eventTopLeftVector;

        /// <summary>
        /// Set only by a right-button press in zooming mode; while true, IsReadyForSelectOrDrag is
        /// false and moves go to the zoom branch.
        /// </summary>
        private bool _isDraggingZooming;

        /// <summary>
        /// Guards Reset so it does its work once per gesture; it is set only after a press has
        /// recorded state.
        /// </summary>
        private bool _workStarted;

        /// <summary>
        /// Non-null once a starting notification has been accepted; its presence marks a drag as
        /// active and it holds the effects to notify until ResetDraggingConstraints clears it.
        /// </summary>
        private GanttEventsDraggingStartingEventArgs _draggingStaringEventArgs;

        /// <summary>
        /// True only while no zoom is running and the element captured at press time (the pressed
        /// event, or else the line panel) still holds capture; callers check it again after raising
        /// notifications because a handler may release capture.
        /// </summary>
        public bool IsReadyForSelectOrDrag
        {
            get
            {
                if (this._isDraggingZooming)
                {
                    return false;
                }
                else if (this._mouseDownEvent != null)
                {
                    return this._mouseDownEvent.IsMouseCaptured;
                }
                else
                {
                    return this._ganttControl.GanttLinePanel.IsMouseCaptured;
                }
            }
        }

        /// <summary>
        /// The same control is handed to the dragging canvas so both work against one control.
        /// </summary>
        public MouseOperationHelper(GanttControl ganttControl)
        {
            this._draggingCanvas.ParentGanttControl = this._ganttControl = ganttControl;
        }

        #region Handle Gantt Control Events

        /// <summary>
        /// The left button always selects or drags, whatever the right-button behavior is set to.
        /// </summary>
        internal void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            this.DoSelectWhenMouseDown(e);
            this._workStarted = true;
        }

        /// <summary>
        /// The right button's gesture comes from RightMouseDraggingBehavior; with None the press
        /// leaves all state untouched.
        /// </summary>
        internal void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            if (this._ganttControl.RightMouseDraggingBehavior == MouseDraggingBehavior.None)
            {
                return;
            }

            if (this._ganttControl.RightMouseDraggingBehavior == MouseDraggingBehavior.Selecting)
            {
                this.DoSelectWhenMouseDown(e);
                this._workStarted = true;
            }
            else if (this._ganttControl.RightMouseDraggingBehavior == MouseDraggingBehavior.Zooming)
            {
                // A zoom press records only the position and captures the line panel; the pressed
                // line and event stay as Reset left them.
                this._mouseDownPosition = GetMousePosition(e);
                this._ganttControl.GanttLinePanel.CaptureMouse();
                this._isDraggingZooming = true;
                this._workStarted = true;
            }
        }

        /// <summary>
        /// Records where the gesture began and captures the mouse so moves and the release arrive
        /// here even when the pointer leaves the element.
        /// </summary>
        private void DoSelectWhenMouseDown(MouseButtonEventArgs e)
        {
            this._mouseDownLine = e.GetMouseGanttLine();
            this._mouseDownEvent = e.GetMouseGanttEvent();
            this._mouseDownPosition = this.GetMousePosition(e);
            if (this._mouseDownEvent != null)
            {
                // Measured in the pressed event's own coordinates, so the vector points from the
                // pointer back to the event's top-left corner.
                this._eventTopLeftVector = (new Point(0, 0) - e.GetPosition(this._mouseDownEvent));
            }
            else
            {
                this._eventTopLeftVector = default(Vector);
            }

            // Which element captures decides which branch of IsReadyForSelectOrDrag reports the
            // gesture as alive.
            if (this._mouseDownEvent != null)
            {
                this._mouseDownEvent.CaptureMouse();
            }
            else
            {
                this._ganttControl.GanttLinePanel.CaptureMouse();
            }
        }

        internal void OnMouseMove(MouseEventArgs e)
        {
            // All positions are in overlay canvas coordinates, the same frame as the stored press
            // position.
            var mousePosition = this.GetMousePosition(e);
            if (this.IsReadyForSelectOrDrag)
            {
                // Update dragging offset always for snapping to axis.
                this._draggingCanvas.DraggingOffset = mousePosition - this._mouseDownPosition;
                // During moves the line under the pointer is not checked; only distance and a
                // pressed event decide that an event drag is under way.
                if (this.GetIsDraggingEvent(mousePosition, false))
                {
                    var draggingEvents = this.GetDraggingEvents();
                    var firstDraggingEvent = draggingEvents.First();
                    // Only the first dragged event's line is consulted; when it forbids dragging,
                    // the whole gesture is reset and capture released, so later moves fall through
                    // both branches.
                    if (!firstDraggingEvent.ParentGanttLine.AllowEventDragging)
                    {
                        this.Reset();
                        return;
                    }

                    // The starting notification is raised once per drag; later moves reuse the
                    // accepted arguments.
                    if (this._draggingStaringEventArgs == null)
                    {
                        var starting = new GanttEventsDraggingStartingEventArgs(draggingEvents, GanttControl.GanttEventsDraggingStartingEvent, this._ganttControl);
                        this._ganttControl.OnGanttEventsDraggingStarting(starting);
                        // Checked again because a handler of the starting notification may have
                        // released capture or reset the gesture.
                        if (this.IsReadyForSelectOrDrag)
                        {
                            if (starting.Cancel)
                            {
                                this.Reset();
                            }
                            else
                            {
                                // Builds the translucent copy of the dragged events on the
                                // dragging canvas; this happens only on the first accepted move
                                // because the canvas is empty then.
                                TryAttachEvents(this._draggingCanvas, draggingEvents);
                                var draggingEventsReadOnly = new System.Collections.ObjectModel.ReadOnlyCollection<GanttEvent>(draggingEvents);
                                this._draggingStaringEventArgs = starting;
                                foreach (var effect in this._draggingStaringEventArgs.DraggingEffects)
                                {
                                    effect.ParentGanttControl = this._ganttControl;
                                    effect.DraggingEvents = draggingEventsReadOnly;
                                    effect.DraggingCanvas = this._draggingCanvas;
                                    effect.DraggingOffset = this._draggingCanvas.DraggingOffset;
                                    effect.OnDraggingStarted();
                                }
                            }
                        }
                    }

                    if (this._draggingStaringEventArgs != null)
                    {
                        // Snapping is not applied here, so handlers see the raw time shift
                        // computed from the pointer position.
                        var draggingInfos = this.CreateGanttEventDraggingInfos(draggingEvents, mousePosition, e.GetMouseGanttLine(), false);
                        var dragging = new GanttEventsDraggingProcessingEventArgs(draggingInfos, this.GetDraggingEvents(), GanttControl.GanttEventsDraggingProcessingEvent, this._ganttControl)
                        {
                            DraggingCanvas = this._draggingCanvas,
                        };

                        this._ganttControl.OnGanttEventsDraggingProcessing(dragging);
                        if (this.IsReadyForSelectOrDrag && !dragging.Cancel)
                        {
                            // Snapping may rewrite DraggingOffset before the canvas is placed, so
                            // the copy shows the snapped position rather than the raw pointer
                            // offset.
                            FixPositionIfSnapped(this._draggingCanvas, dragging);
                            TryAttachCanvas(this._draggingCanvas, this._draggingCanvas.OriginalTopLeft + this._draggingCanvas.DraggingOffset);

                            // Send new drag offset to effect.
                            foreach (var effect in this._draggingStaringEventArgs.DraggingEffects)
                            {
                                effect.DraggingOffset = this._draggingCanvas.DraggingOffset;
                                effect.OnDraggingProcessing();
                            }
                        }
                    }
                }
                else if (this.GetIsDraggingSelection(mousePosition))
                {
                    // The rubber band always spans from the press point to the current pointer.
                    this.TryAttachRectangle(this._rectangleSelection, this._mouseDownPosition, mousePosition);
                }
                else
                {
                    // Reached when the pointer is back within the threshold of the press point, so
                    // any drag copy or rubber band is taken off the overlay.
                    this.TryDettachRectangle(this._draggingCanvas);
                    this.TryDettachRectangle(this._rectangleSelection);
                }
            }
            else if (this.GetIsDraggingZooming(mousePosition))
            {
                this.TryAttachRectangle(this._rectangleSelection, this._mouseDownPosition, mousePosition);
            }
        }

        /// <summary>
        /// Selection or drop happens only if the gesture is still alive; Reset runs either way.
        /// </summary>
        internal void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (this.IsReadyForSelectOrDrag)
            {
                this.DoSelectWhenMouseUp(e);
            }

            this.Reset();
        }

        /// <summary>
        /// With None the release returns before Reset, matching the press handler that recorded
        /// nothing.
        /// </summary>
        internal void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            if (this._ganttControl.RightMouseDraggingBehavior == MouseDraggingBehavior.None)
            {
                return;
            }

            if (this.IsReadyForSelectOrDrag)
            {
                this.DoSelectWhenMouseUp(e);
            }
            else
            {
                var mousePosition = this.GetMousePosition(e);
                if (this.GetIsDraggingZooming(mousePosition))
                {
                    // Press at X 300 and release at X 120 give left 120 and right 300; both are
                    // converted to date times and become the new viewport range.
                    var left = Math.Min(this._mouseDownPosition.X, mousePosition.X);
                    var right = Math.Max(this._mouseDownPosition.X, mousePosition.X);
                    var dtLeft = this._ganttControl.DateTimePositionConverter.PositionToDateTime(left);
                    var dtRight = this._ganttControl.DateTimePositionConverter.PositionToDateTime(right);
                    this._ganttControl.ViewportDateTimeRange = new DateTimeRange(dtLeft, dtRight);
                }
            }

            this.Reset();
        }

        /// <summary>
        /// Tests the cases in order: single click on an event, click on empty space, event drop,
        /// then rubber-band selection; the first that matches wins.
        /// </summary>
        private void DoSelectWhenMouseUp(MouseButtonEventArgs e)
        {
            this._mouseUpLine = e.GetMouseGanttLine();
            this._mouseUpPosition = this.GetMousePosition(e);
            var isSingleSelection = this.GetIsSingleSelection();
            // Any release that is not a single click on an event drops the Shift anchor.
            if (!isSingleSelection)
            {
                if (this._firstDownEvent != null)
                {
                    this._firstDownEvent = null;
                }
            }

            if (isSingleSelection)
            {
                // Modifiers is compared for equality, so Ctrl together with Shift matches neither
                // branch and acts as a plain click.
                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    // Ctrl toggles the pressed event; it becomes the anchor only if no anchor is
                    // set yet.
                    if (!this._mouseDownEvent.IsSelected)
                    {
                        this._ganttControl.SelectGanttEvent(this._mouseDownEvent, false);
                    }
                    else
                    {
                        this._ganttControl.DeselectGanttEvent(this._mouseDownEvent);
                    }

                    if (this._firstDownEvent == null)
                    {
                        this._firstDownEvent = this._mouseDownEvent;
                    }
                }
                else if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    // Shift with no anchor acts like a plain click and sets the anchor; with an
                    // anchor it selects the span between the two events.
                    if (this._firstDownEvent == null)
                    {
                        this._ganttControl.SelectGanttEvent(this._mouseDownEvent, true);
                        this._firstDownEvent = this._mouseDownEvent;
                    }
                    else
                    {
                        this.SelectGanttEventsBetween(this._firstDownEvent, this._mouseDownEvent);
                    }
                }
                else
                {
                    this._ganttControl.SelectGanttEvent(this._mouseDownEvent, true);
                    this._firstDownEvent = this._mouseDownEvent;
                }
            }
            else if (this.GetIsSingleClickOnWhiteSpace())
            {
                this._ganttControl.ClearSelection();
            }
            else if (this.GetIsDraggingEvent(this._mouseUpPosition, true))
            {
                // When a snap was recorded during moves, that snapped offset is kept; otherwise
                // the offset is recomputed from the release point.
                if (!this._draggingCanvas.SnappedDateTime.HasValue)
                {
                    this._draggingCanvas.DraggingOffset = this._mouseUpPosition - this._mouseDownPosition;
                }

                var draggingEvents = this.GetDraggingEvents();
                // Snapping is taken into account here, so the drop uses the snapped time when one
                // exists.
                var draggingInfos = this.CreateGanttEventDraggingInfos(draggingEvents, this._mouseUpPosition, this._mouseUpLine, true);
                var endinge = new GanttEventsDraggingEndingEventArgs(draggingInfos, draggingEvents, GanttControl.GanttEventsDraggingEndingEvent, this._ganttControl)
                {
                    DraggingCanvas = this._draggingCanvas,
                };

                this._ganttControl.OnGanttEventsDraggingEnding(endinge);
                // A handler can cancel the drop; the events then keep their lines and times.
                if (!endinge.Cancel)
                {
                    var ended = new List<GanttEventDraggedInfo>();
                    foreach (var info in endinge.GanttEventDraggingInfos)
                    {
                        // An event moves to another line by removing it from its old line's
                        // collection and adding it to the new one.
                        if (info.NewParentGanttLine != null && info.NewParentGanttLine != info.GanttEvent.ParentGanttLine)
                        {
                            info.GanttEvent.ParentGanttLine.GanttEvents.Remove(info.GanttEvent);
                            info.NewParentGanttLine.GanttEvents.Add(info.GanttEvent);
                        }

                        // Keeps Start not later than End: a new start of 10:00 with a new end of
                        // 9:00 is stored as Start 9:00 and End 10:00, while the dragged info below
                        // keeps the values as given.
                        if (info.NewStart <= info.NewEnd)
                        {
                            info.GanttEvent.Start = info.NewStart;
                            info.GanttEvent.End = info.NewEnd;
                        }
                        else
                        {
                            info.GanttEvent.Start = info.NewEnd;
                            info.GanttEvent.End = info.NewStart;
                        }

                        ended.Add(new GanttEventDraggedInfo(info.GanttEvent, info.NewParentGanttLine, info.NewStart, info.NewEnd));
                    }

                    // After a drop the pressed event is made selected if it is not already.
                    if (!this._ganttControl.SelectedGanttEvents.Contains(this._mouseDownEvent))
                    {
                        this._ganttControl.SelectGanttEvent(this._mouseDownEvent, true);
                    }

                    // Effects are told the drag ended before the ended notification goes out.
                    this.ResetDraggingConstraints();
                    this._ganttControl.OnGanttEventsDraggingEnded(new GanttEventsDraggingEndedEventArgs(ended, draggingEvents, GanttControl.GanttEventsDraggingEndedEvent, this._ganttControl)
                    {
                        DraggingCanvas = this._draggingCanvas,
                    });
                }

                // The release is marked handled even when the drop was cancelled.
                e.Handled = true;
            }
            else if (this.GetIsDraggingSelection(this._mouseUpPosition))
            {
                IEnumerable<GanttEvent> selectedEvents = this.GetSelectedEvents(this._mouseDownLine, this._mouseDownPosition, this._mouseUpLine, this._mouseUpPosition);
                // The rubber band reads the key state directly, so Ctrl counts here even with
                // other modifiers held.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    this._ganttControl.SelectGanttEvents(selectedEvents, false);
                }
                else
                {
                    this._ganttControl.SelectGanttEvents(selectedEvents, true);
                }

                e.Handled = true;
            }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Tries the handler's explicit snap points first, then the start and end of ranges in the
        /// highest-ordered axis tier, and records the first match; only the X part of the offset
        /// changes. With OriginalTopLeft.X 100, offset X 47, a snap point at X 150 and SnapLength
        /// 5, the gap is 3, so offset X becomes 50.
        /// </summary>
        private void FixPositionIfSnapped(DraggingCanvas dc, GanttEventsDraggingProcessingEventArgs args)
        {
            if (args.SnapToDateTimeAxis || args.SnappedDateTimePoints.Count > 0)
            {
                var topLeftPosition = dc.OriginalTopLeft + dc.DraggingOffset;

                // Provided snapped points.
                foreach (var dt in args.SnappedDateTimePoints)
                {
                    var dtPosition = this._ganttControl.DateTimePositionConverter.DateTimeToPosition(dt);
                    if (Math.Abs(dtPosition - topLeftPosition.X) <= args.SnapLength)
                    {
                        dc.DraggingOffset = new Vector(dtPosition - dc.OriginalTopLeft.X, dc.DraggingOffset.Y);
                        dc.SnappedDateTime = dt;
                        return;
                    }
                }

                // Snap to tier ranges.
                if (this._ganttControl.DateTimeAxis.TierSettings.Count > 0)
                {
                    // Only the tier with the largest TierOrder is used for range snapping.
                    var tierToCheck = this._ganttControl.DateTimeAxis.TierSettings.OrderByDescending(x => x.TierOrder).First();
                    if (tierToCheck.Ranges != null)
                    {
                        // Only a range that contains the time under the left edge can snap, and
                        // its start is tried before its end.
                        var dt = this._ganttControl.DateTimePositionConverter.PositionToDateTime(topLeftPosition.X);
                        foreach (var range in tierToCheck.Ranges)
                        {
                            if (range.Contains(dt))
                            {
                                // Snap to range start time.
                                var start = this._ganttControl.DateTimePositionConverter.DateTimeToPosition(range.Start);
                                if (Math.Abs(start - topLeftPosition.X) <= args.SnapLength)
                                {
                                    dc.DraggingOffset = new Vector(start - dc.OriginalTopLeft.X, dc.DraggingOffset.Y);
                                    dc.SnappedDateTime = range.Start;
                                    return;
                                }

                                // Snap to range end time.
                                var end = this._ganttControl.DateTimePositionConverter.DateTimeToPosition(range.End);
                                if (Math.Abs(end - topLeftPosition.X) <= args.SnapLength)
                                {
                                    dc.DraggingOffset = new Vector(end - dc.OriginalTopLeft.X, dc.DraggingOffset.Y);
                                    dc.SnappedDateTime = range.End;
                                    return;
                                }
                            }
                        }
                    }
                }

                // Not snapped, cancel SnappedDateTime
                // If snapped to axis, position will set when mouse up.
                dc.SnappedDateTime = null;
            }
        }

        /// <summary>
        /// Selects the span between two events: every viewport event on the lines between the two
        /// events' lines whose start or end falls strictly inside their combined time range, plus
        /// both endpoints.
        /// </summary>
        private void SelectGanttEventsBetween(GanttEvent ganttEventFrom, GanttEvent ganttEventTo)
        {
            if (ganttEventFrom == null || ganttEventTo == null)
            {
                return;
            }
            else if (ganttEventFrom == ganttEventTo)
            {
                // When both ends are the same event, the click toggles that event instead.
                if (!ganttEventFrom.IsSelected)
                {
                    this._ganttControl.SelectGanttEvent(ganttEventFrom, true);
                }
                else
                {
                    this._ganttControl.DeselectGanttEvent(ganttEventFrom);
                }

                return;
            }

            // If either event's line is not among the rendered lines, nothing is selected.
            var lines = this._ganttControl.RenderedLines.ToList();
            var lineIndex = lines.IndexOf(ganttEventFrom.ParentGanttLine);
            if (lineIndex < 0)
            {
                return;
            }

            var nextLineIndex = lines.IndexOf(ganttEventTo.ParentGanttLine);
            if (nextLineIndex < 0)
            {
                return;
            }

            // Line order and time range are normalized, so the anchor may lie above, below, before
            // or after the target.
            var fromIndex = Math.Min(lineIndex, nextLineIndex);
            var toIndex = Math.Max(lineIndex, nextLineIndex);
            var startTime = DateTimeRange.Min(ganttEventFrom.Start, ganttEventTo.Start);
            var endTime = DateTimeRange.Max(ganttEventFrom.End, ganttEventTo.End);
            var betweenEvents = new List<GanttEvent> { ganttEventFrom, ganttEventTo };
            for (int i = fromIndex; i <= toIndex; i++)
            {
                var currentLine = lines[i];
                foreach (var e in currentLine.ViewportGanttEvents)
                {
                    // Comparisons are strict; with a range of 9:00 to 12:00, an event from 8:00 to
                    // 13:00 has neither end inside and is left out.
                    if ((e.Start > startTime && e.Start < endTime)
                        || (e.End > startTime && e.End < endTime))
                    {
                        if (!betweenEvents.Contains(e))
                        {
                            betweenEvents.Add(e);
                        }
                    }
                }
            }

            // The span replaces the current selection.
            this._ganttControl.SelectGanttEvents(betweenEvents, true);
        }

        /// <summary>
        /// Computes one time shift and one line shift and applies both to every dragged event, so
        /// the events keep their spacing relative to each other.
        /// </summary>
        private List<GanttEventDraggingInfo> CreateGanttEventDraggingInfos(IEnumerable<GanttEvent> draggingEvents, Point mouseOverPosition, GanttLine mouseOverGanttLine, bool considerSnapping)
        {
            var dateTimeMoveSpan = default(TimeSpan);
            if (considerSnapping && this._draggingCanvas.SnappedDateTime != null)
            {
                // With a snap, the shift runs from the earliest start among the dragged events to
                // the snapped time.
                dateTimeMoveSpan = this._draggingCanvas.SnappedDateTime.Value - this._draggingCanvas.OriginalLeftTime;
            }
            else
            {
                // Without a snap, the pointer X plus the grab vector gives the pressed event's new
                // left edge; HorizontalOffset is subtracted before converting to a time, and the
                // shift is that time minus the event's current start.
                var left = mouseOverPosition.X + this._eventTopLeftVector.X;
                var newStartTime = this._ganttControl.DateTimePositionConverter.PositionToDateTime(left - this._mouseDownEvent.HorizontalOffset);
                dateTimeMoveSpan = (newStartTime - this._mouseDownEvent.Start);
            }

            var renderedLines = this._ganttControl.RenderedLines.ToList();
            var draggedLines = renderedLines.IndexOf(mouseOverGanttLine) - renderedLines.IndexOf(this._mouseDownLine);
            var draggingInfos = new List<GanttEventDraggingInfo>();
            foreach (var draggingEvent in draggingEvents)
            {
                // Events whose target would be a group line get no info and are left out of the
                // drop.
                var draggingInfo = this.CreateDraggingInfo(draggingEvent, dateTimeMoveSpan, draggedLines, renderedLines);
                if (draggingInfo != null)
                {
                    draggingInfos.Add(draggingInfo);
                }
            }

            return draggingInfos;
        }

        /// <summary>
        /// If the pressed event belongs to the selection the whole selection moves, otherwise only
        /// the pressed event.
        /// </summary>
        private List<GanttEvent> GetDraggingEvents()
        {
            var draggingEvents = new List<GanttEvent>();
            if (this._ganttControl.SelectedGanttEvents.Contains(this._mouseDownEvent))
            {
                draggingEvents.AddRange(this._ganttControl.SelectedGanttEvents);
            }
            else
            {
                draggingEvents.Add(this._mouseDownEvent);
            }

            return draggingEvents;
        }

        private GanttEventDraggingInfo CreateDraggingInfo(GanttEvent selectedEvent, TimeSpan draggedTimeSpan, int draggedLines, List<GanttLine> renderedLines)
        {
            var parentLineIndex = renderedLines.IndexOf(selectedEvent.ParentGanttLine);
            // The target index is clamped to the rendered lines: with 10 lines, parent index 8 and
            // a shift of 3, the result 11 becomes 9.
            var calculatedNewLineIndex = Math.Max(0, Math.Min(renderedLines.Count - 1, parentLineIndex + draggedLines));
            // Events cannot be dropped onto group lines.
            if (renderedLines[calculatedNewLineIndex] is GanttGroupLine)
            {
                return null;
            }

            return new GanttEventDraggingInfo(
                selectedEvent,
                renderedLines[calculatedNewLineIndex],
                selectedEvent.Start + draggedTimeSpan, selectedEvent.End + draggedTimeSpan);
        }

        /// <summary>
        /// Collects events hit by the rubber band on every rendered line between the start and end
        /// lines, judged by their on-screen bounds in overlay coordinates.
        /// </summary>
        private IEnumerable<GanttEvent> GetSelectedEvents(GanttLine startLine, Point startPoint, GanttLine endLine, Point endPoint)
        {
            var selectedEvents = new List<GanttEvent>();
            if (startLine != null && endLine != null)
            {
                var lines = this._ganttControl.RenderedLines.ToList();
                if (lines.Count > 0)
                {
                    var startLineIndex = startLine == null ? lines.Count - 1 : lines.IndexOf(startLine);
                    var endLineIndex = endLine == null ? lines.Count - 1 : lines.IndexOf(endLine);
                    var fromIndex = Math.Min(startLineIndex, endLineIndex);
                    var toIndex = Math.Max(startLineIndex, endLineIndex);
                    // Building the rect from two corners normalizes it, so dragging up or left
                    // works the same as down or right.
                    var rect = new Rect(startPoint, endPoint);
                    for (int i = fromIndex; i <= toIndex; i++)
                    {
                        var currentLine = lines[i];
                        var extraEvents = new List<GanttEvent>();
                        var innerEvents = new List<GanttEvent>();
                        // Events are visited by start time, so the first and last hits bound the
                        // time range used for off-screen events.
                        foreach (var e in currentLine.GanttEvents.OrderBy(x => x.Start))
                        {
                            // Events not in the visual tree have no on-screen bounds, so they are
                            // set aside and judged by time instead.
                            if (!e.IsInVisualTree)
                            {
                                extraEvents.Add(e);
                                continue;
                            }

                            Point pStart = e.TranslatePoint(new Point(), this._ganttControl.OverlayCanvas);
                            Point pEnd = pStart + new Vector(e.ActualWidth, e.ActualHeight);
                            // In intersect mode touching the band is enough; otherwise both
                            // corners of the event must lie inside it.
                            if (this._ganttControl.DraggingSelectionMode == EventDraggingSelectionMode.SelectWhenIntersected)
                            {
                                if (rect.IntersectsWith(new Rect(pStart, pEnd)))
                                {
                                    innerEvents.Add(e);
                                }
                            }
                            else if (rect.Contains(pStart) && rect.Contains(pEnd))
                            {
                                innerEvents.Add(e);
                            }
                        }

                        // Off-screen events join only when a line has at least one hit and they
                        // lie within the first hit's start and the last hit's end.
                        if (innerEvents.Count > 0)
                        {
                            var begin = innerEvents.First();
                            var end = innerEvents.Last();
                            foreach (var e in extraEvents)
                            {
                                if (e.Start >= begin.Start && e.End <= end.End)
                                {
                                    innerEvents.Add(e);
                                }
                            }

                            selectedEvents.AddRange(innerEvents);
                        }
                    }
                }
            }

            return selectedEvents;
        }

        /// <summary>
        /// On release, checkUpLine also requires the pointer to be over a line that is not a group
        /// line, so a drop on a group line or outside all lines does not count as a drag.
        /// </summary>
        private bool GetIsDraggingEvent(Point currentPosition, bool checkUpLine)
        {
            if (this._mouseDownEvent != null)
            {
                if ((currentPosition - this._mouseDownPosition).Length >= MinorDragDistance)
                {
                    if (checkUpLine)
                    {
                        if (this._mouseUpLine != null && !(this._mouseUpLine is GanttGroupLine))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A drag that began on empty space becomes a rubber-band selection once it passes the
        /// threshold.
        /// </summary>
        private bool GetIsDraggingSelection(Point currentPosition)
        {
            if (this._mouseDownEvent == null)
            {
                if ((currentPosition - this._mouseDownPosition).Length >= MinorDragDistance)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Requires a zoom press, the line panel still holding capture, and enough horizontal
        /// movement.
        /// </summary>
        private bool GetIsDraggingZooming(Point currentPosition)
        {
            if (this._isDraggingZooming &&
                this._ganttControl.GanttLinePanel.IsMouseCaptured &&
                Math.Abs(currentPosition.X - this._mouseDownPosition.X) >= MinorDragZoomDistance)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A click counts as a single selection only when it began on an event that still holds
        /// capture and the release stayed within the threshold.
        /// </summary>
        private bool GetIsSingleSelection()
        {
            if (this._mouseDownEvent != null && this._mouseDownEvent.IsMouseCaptured)
            {
                if ((this._mouseUpPosition - this._mouseDownPosition).Length < MinorDragDistance)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Empty-space presses released within the threshold clear the selection.
        /// </summary>
        private bool GetIsSingleClickOnWhiteSpace()
        {
            if (this._mouseDownEvent == null)
            {
                if ((this._mouseUpPosition - this._mouseDownPosition).Length < MinorDragDistance)
                {
                    return true;
                }
            }

            return false;
        }

        private Point GetMousePosition(MouseEventArgs e)
        {
            return e.GetPosition(this._ganttControl.OverlayCanvas);
        }

        /// <summary>
        /// Runs only while the canvas is empty, so the copy is built once per drag. It finds the
        /// bounding box of the events in overlay coordinates, where width and height first hold the
        /// right and bottom edges: events at X 10 to 60 and X 40 to 120 give left 10 and width 110.
        /// </summary>
        private void TryAttachEvents(DraggingCanvas canvas, IEnumerable<GanttEvent> events)
        {
            if (canvas.Children.Count == 0)
            {
                double left = double.MaxValue, top = double.MaxValue, width = double.MinValue, height = double.MinValue;
                var earlistTime = DateTime.MaxValue;
                var mask = new Dictionary<GanttEvent, Point>();
                foreach (var e in events)
                {
                    Point pStart = e.TranslatePoint(new Point(), this._ganttControl.OverlayCanvas);
                    left = Math.Min(left, pStart.X);
                    top = Math.Min(top, pStart.Y);
                    width = Math.Max(width, pStart.X + e.ActualWidth);
                    height = Math.Max(height, pStart.Y + e.ActualHeight);
                    earlistTime = DateTimeRange.Min(earlistTime, e.Start);
                    mask.Add(e, pStart);
                }

                canvas.Width = width - left;
                canvas.Height = height - top;
                canvas.OriginalTopLeft = new Point(left, top);
                // The earliest start is what a snapped time is measured against when the drop
                // shift is computed.
                canvas.OriginalLeftTime = earlistTime;
                canvas.Opacity = 0.5;
                foreach (var e in events)
                {
                    var maskBorder = new DraggingMaskBorder
                    {
                        Child = e.CreateDraggingMaskElement(),
                        Width = e.ActualWidth,
                        Height = e.ActualHeight,
                        DraggingGanttEvent = e,
                    };

                    // Each copy is placed relative to the box's top-left, so the canvas can be
                    // moved as one piece by its offset.
                    Canvas.SetLeft(maskBorder, mask[e].X - left);
                    Canvas.SetTop(maskBorder, mask[e].Y - top);
                    canvas.Children.Add(maskBorder);
                }
            }
        }

        /// <summary>
        /// Sizes the rectangle to the span between two points and adds it to the overlay once;
        /// later calls only reposition it.
        /// </summary>
        private void TryAttachRectangle(Rectangle rectangle, Point startPosition, Point endPosition)
        {
            var rect = new Rect(startPosition, endPosition);
            Canvas.SetLeft(rectangle, rect.Left);
            Canvas.SetTop(rectangle, rect.Top);
            rectangle.Width = rect.Width;
            rectangle.Height = rect.Height;

            var container = this._ganttControl.OverlayCanvas;
            if (!container.Children.Contains(rectangle))
            {
                container.Children.Add(rectangle);
            }
        }

        /// <summary>
        /// Positions the canvas on the overlay and adds it once; later calls only move it.
        /// </summary>
        private void TryAttachCanvas(Canvas attachedCanvas, Point startPosition)
        {
            Canvas.SetLeft(attachedCanvas, startPosition.X);
            Canvas.SetTop(attachedCanvas, startPosition.Y);

            var container = this._ganttControl.OverlayCanvas;
            if (!container.Children.Contains(attachedCanvas))
            {
                container.Children.Add(attachedCanvas);
            }
        }

        /// <summary>
        /// Takes any element, so it removes the dragging canvas as well as the rectangle.
        /// </summary>
        private void TryDettachRectangle(UIElement rectangle)
        {
            var container = this._ganttControl.OverlayCanvas;
            if (container.Children.Contains(rectangle))
            {
                container.Children.Remove(rectangle);
            }
        }

        /// <summary>
        /// Passes the final offset to each effect and ends it, then clears the accepted starting
        /// arguments; the offset uses the current mouse position read at this moment.
        /// </summary>
        private void ResetDraggingConstraints()
        {
            if (this._draggingStaringEventArgs != null)
            {
                var currentPosition = Mouse.GetPosition(this._ganttControl.OverlayCanvas);
                var offset = currentPosition - this._mouseDownPosition;
                foreach (var draggingEffect in this._draggingStaringEventArgs.DraggingEffects)
                {
                    draggingEffect.DraggingOffset = offset;
                    draggingEffect.OnDraggingEnded();
                }

                this._draggingStaringEventArgs = null;
            }
        }

        /// <summary>
        /// Clears the per-gesture state and visuals once per started gesture; the Shift anchor, the
        /// positions and the grab vector are left as they are.
        /// </summary>
        private void Reset()
        {
            if (this._workStarted)
            {
                this._mouseDownLine = null;
                this._mouseDownEvent = null;
                this._mouseUpLine = null;
                this._isDraggingZooming = false;
                this._draggingCanvas.Children.Clear();
                this._draggingCanvas.SnappedDateTime = null;
                this.TryDettachRectangle(this._draggingCanvas);
                this.TryDettachRectangle(this._rectangleSelection);
                this.ResetDraggingConstraints();
                // Releases whichever element holds capture, whether the pressed event or the line
                // panel.
                if (Mouse.Captured != null)
                {
                    Mouse.Captured.ReleaseMouseCapture();
                }

                this._workStarted = false;
            }
        }

        #endregion
    }
}
