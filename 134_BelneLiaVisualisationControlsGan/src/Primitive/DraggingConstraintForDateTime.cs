/*
 * Draws date-time constraint feedback while a Gantt event is dragged. When dragging starts, the
 * underlay canvas gets shading: rectangles over the area before the earliest and after the latest
 * permitted position, plus a coloured band for each rendered line between them. On each dragging
 * step, arrow-shaped lines on the overlay canvas connect the dragged event's start and end points
 * to their constraint or dock targets, and they switch to the warning colour when a limit is
 * crossed. Event borders also take the warning look on a violation; the originals are kept in two
 * dictionaries so they can be restored. When dragging ends, the shading and the lines are removed,
 * and the dragged event's and dock targets' borders are reset to the valid state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    public class DraggingConstraintForDateTime : GanttEventDraggingEffect
    {
        /// <summary>
        /// Earliest permitted date for the event's start point; StartPointTimeOffset is added to it
        /// before it is converted to a pixel position. Null disables the start line and the left
        /// shaded rectangle.
        /// </summary>
        public DateTime? ConstrainedStart { get; set; }

        /// <summary>
        /// Latest permitted date for the event's end point, shifted by EndPointTimeOffset before
        /// conversion. Null disables the end line and the right shaded rectangle.
        /// </summary>
        public DateTime? ConstrainedEnd { get; set; }

        /// <summary>
        /// Time added both to the event's start and to ConstrainedStart to locate the start point;
        /// it is turned into pixels at the event's current start, so the pixel shift follows the
        /// converter's scale there.
        /// </summary>
        public TimeSpan StartPointTimeOffset { get; set; }

        public TimeSpan EndPointTimeOffset { get; set; }

        /// <summary>
        /// Vertical pixel shift of the start point from the mask's top edge.
        /// </summary>
        public double StartPointVeticalPixelOffset { get; set; }

        /// <summary>
        /// Vertical pixel shift of the end point from the mask's bottom edge.
        /// </summary>
        public double EndPointVeticalPixelOffset { get; set; }

        /// <summary>
        /// Added to the top of the line that contains the start point, to set the height of the
        /// start arrow's horizontal segment.
        /// </summary>
        public double StartHorizontalPartVerticalOffset { get; set; }

        public double EndHorizontalPartVerticalOffset { get; set; }

        /// <summary>
        /// Optional target the start arrow points at: the midpoint of Target's time span, or
        /// TargetDateTime when Target is null. The arrow's final vertical segment ends at the
        /// target's top or bottom edge, plus TopOffset or BottomOffset.
        /// </summary>
        public DraggingConstraintDock StartDock { get; set; }

        public DraggingConstraintDock EndDock { get; set; }

        public Brush RecommendedAreaBrush
        {
            get { return _recommendedAreaBrush; }
            set { _recommendedAreaBrush = value; }
        }

        public Brush AllowedAreaBrush
        {
            get { return _allowedAreaBrush; }
            set { _allowedAreaBrush = value; }
        }

        public Brush WarningAreaBrush
        {
            get { return _warningAreaBrush; }
            set { _warningAreaBrush = value; }
        }

        public Brush ForbiddenAreaBrush
        {
            get { return _forbiddenAreaBrush; }
            set { _forbiddenAreaBrush = value; }
        }

        public Brush AllowedLineStroke
        {
            get { return _allowedLineBrush; }
            set { _allowedLineBrush = value; }
        }

        public Brush WarningLineStroke
        {
            get { return _warningLineBrush; }
            set { _warningLineBrush = value; }
        }

        /// <summary>
        /// Read from the start line but written to both lines; it is also used as the warning
        /// border thickness for events.
        /// </summary>
        public double LineStrokeThickness
        {
            get { return _startConstraintLine.StrokeThickness; }
            set { _startConstraintLine.StrokeThickness = _endConstraintLine.StrokeThickness = value; }
        }

        /// <summary>
        /// Membership decides each rendered line's band colour. A line in several lists takes the
        /// first match in the order recommended, warning, forbidden; a line in none gets
        /// AllowedAreaBrush.
        /// </summary>
        public IList<GanttLine> RecommendedTargetLines { get; private set; }
        public IList<GanttLine> WarningTargetLines { get; private set; }
        public IList<GanttLine> ForbiddenTargetLines { get; private set; }

        private readonly ConstraintLine _startConstraintLine = new ConstraintLine { StrokeThickness = 2 };
        private readonly ConstraintLine _endConstraintLine = new ConstraintLine { StrokeThickness = 2 };
        /// <summary>
        /// Full-height rectangles covering the canvas to the left of the constrained start and to
        /// the right of the constrained end.
        /// </summary>
        private readonly Rectangle _leftForbiddenRectangle = new Rectangle();
        private readonly Rectangle _rightForbiddenRectangle = new Rectangle();
        /// <summary>
        /// Per-line band rectangles added to the underlay canvas, kept so they can be removed when
        /// dragging ends.
        /// </summary>
        private readonly List<Rectangle> _ganttLineRectangles = new List<Rectangle>();

        private Brush _recommendedAreaBrush = new SolidColorBrush(Colors.Green) { Opacity = 0.8 };
        private Brush _allowedAreaBrush = new SolidColorBrush(Colors.Green) { Opacity = 0.5 };
        private Brush _warningAreaBrush = new SolidColorBrush(Colors.Yellow) { Opacity = 0.5 };
        private Brush _forbiddenAreaBrush = new SolidColorBrush(Colors.Transparent);
        private Brush _allowedLineBrush = Brushes.Green;
        private Brush _warningLineBrush = Brushes.Red;

        /// <summary>
        /// Original border brush and thickness of non-dragged events whose borders were switched to
        /// the warning look. An entry is added only on an event's first violation, so later
        /// violations never overwrite the original with the warning values.
        /// </summary>
        private readonly Dictionary<GanttEvent, Brush> _ganttEventBorderBrushes = new Dictionary<GanttEvent, Brush>();
        private readonly Dictionary<GanttEvent, Thickness> _ganttEventBorderThicknesses = new Dictionary<GanttEvent, Thickness>();

        public DraggingConstraintForDateTime(GanttEvent draggingEvent) : base(draggingEvent)
        {
            RecommendedTargetLines = new List<GanttLine>();
            WarningTargetLines = new List<GanttLine>();
            ForbiddenTargetLines = new List<GanttLine>();
        }

        /// <summary>
        /// Rectangles are placed only once, at drag start, while the lines are redrawn on every
        /// dragging step.
        /// </summary>
        protected internal override void OnDraggingStarted()
        {
            if (ParentGanttControl != null)
            {
                TryAttachRectangles();
                TryAttachConstrainedLines();
            }
        }

        protected internal override void OnDraggingProcessing()
        {
            if (ParentGanttControl != null)
            {
                TryAttachConstrainedLines();
            }
        }

        protected internal override void OnDraggingEnded()
        {
            if (ParentGanttControl != null)
            {
                TryDetachRectangles();
                TryDetachConstrainedLines();
            }
        }

        private void TryAttachRectangles()
        {
            // Shading is drawn only when exactly one event is being dragged.
            if (DraggingEvents.Count == 1)
            {
                _leftForbiddenRectangle.Fill = ForbiddenAreaBrush;
                _rightForbiddenRectangle.Fill = ForbiddenAreaBrush;
                // Example: start maps to 100 px and end to 300 px on an 800 px canvas, giving a
                // left rectangle over 0–100, line bands over 100–300 (width 200) and a right
                // rectangle over 300–800 (width 500).
                if (ConstrainedStart.HasValue && ConstrainedEnd.HasValue && ConstrainedStart.Value < ConstrainedEnd.Value)
                {
                    var left = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ConstrainedStart.Value + StartPointTimeOffset);
                    var right = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ConstrainedEnd.Value + EndPointTimeOffset);

                    AttachElementToUnderlay(_leftForbiddenRectangle, 0, left);
                    TryAttachGanttLineRectanglesToUnderlay(left, right - left);
                    AttachElementToUnderlay(_rightForbiddenRectangle, right, ParentGanttControl.UnderlayCanvas.ActualWidth - right);
                }
                else if (ConstrainedStart.HasValue && ConstrainedEnd.HasValue)
                {
                    // An empty or inverted range (start not before end) draws no shading at all.
                    return;
                }
                else if (ConstrainedStart.HasValue)
                {
                    // Only a start limit: the bands run from it to the canvas's right edge, and
                    // there is no right rectangle.
                    var left = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ConstrainedStart.Value + StartPointTimeOffset);

                    AttachElementToUnderlay(_leftForbiddenRectangle, 0, left);
                    TryAttachGanttLineRectanglesToUnderlay(left, ParentGanttControl.UnderlayCanvas.ActualWidth - left);
                }
                else if (ConstrainedEnd.HasValue)
                {
                    // Only an end limit: the bands run from x = 0 to the limit, and there is no
                    // left rectangle.
                    var right = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ConstrainedEnd.Value + EndPointTimeOffset);
                    TryAttachGanttLineRectanglesToUnderlay(0, right);
                    AttachElementToUnderlay(_rightForbiddenRectangle, right, ParentGanttControl.UnderlayCanvas.ActualWidth - right);
                }
            }
        }

        /// <summary>
        /// Adds a new rectangle for each rendered line across the given horizontal range. Its top
        /// and height are widened by the control's LinePadding, so the band also covers the padding
        /// around the line.
        /// </summary>
        private void TryAttachGanttLineRectanglesToUnderlay(double left, double width)
        {
            foreach (GanttLine ganttLine in ParentGanttControl.RenderedLines)
            {
                double top = GetRelativeTopLeft(ganttLine).Y - ParentGanttControl.LinePadding.Top;
                double height = ganttLine.ActualHeight + ParentGanttControl.LinePadding.Top + ParentGanttControl.LinePadding.Bottom;
                var rectangle = new Rectangle();
                if (RecommendedTargetLines.Contains(ganttLine))
                {
                    rectangle.Fill = RecommendedAreaBrush;
                }
                else if (WarningTargetLines.Contains(ganttLine))
                {
                    rectangle.Fill = WarningAreaBrush;
                }
                else if (ForbiddenTargetLines.Contains(ganttLine))
                {
                    rectangle.Fill = ForbiddenAreaBrush;
                }
                else
                {
                    rectangle.Fill = AllowedAreaBrush;
                }
                AttachElementToUnderlay(rectangle, left, top, width, height);
                _ganttLineRectangles.Add(rectangle);
            }
        }

        /// <summary>
        /// Removes the shading from the underlay canvas; DetachElement ignores elements that are
        /// not attached, so this does nothing for shading that was never drawn.
        /// </summary>
        private void TryDetachRectangles()
        {
            DetachElement(ParentGanttControl.UnderlayCanvas, _leftForbiddenRectangle);
            foreach (Rectangle rectangle in _ganttLineRectangles)
            {
                DetachElement(ParentGanttControl.UnderlayCanvas, rectangle);
            }
            DetachElement(ParentGanttControl.UnderlayCanvas, _rightForbiddenRectangle);
        }

        /// <summary>
        /// Full-height variant: the element spans the underlay canvas from its top to its
        /// ActualHeight.
        /// </summary>
        private void AttachElementToUnderlay(FrameworkElement element, double left, double width)
        {
            AttachElementToUnderlay(element, left, 0, width, ParentGanttControl.UnderlayCanvas.ActualHeight);
        }

        private void AttachElementToUnderlay(FrameworkElement element, double left, double top, double width, double height)
        {
            // Negative widths or heights, for example when a limit maps past the canvas edge, are
            // clamped to 0.
            element.Width = Math.Max(0, width);
            element.Height = Math.Max(0, height);
            Canvas.SetLeft(element, left);
            Canvas.SetTop(element, top);
            // Adding only when absent lets later calls reposition the same element; adding an
            // element that is already a child would throw.
            if (!ParentGanttControl.UnderlayCanvas.Children.Contains(element))
            {
                ParentGanttControl.UnderlayCanvas.Children.Add(element);
            }
        }

        /// <summary>
        /// Both lines are computed from the dragging mask's top-left in OverlayCanvas coordinates.
        /// Each dock target takes the warning look when its own side is violated, and the dragged
        /// event's mask shows as valid only when both sides hold.
        /// </summary>
        private void TryAttachConstrainedLines()
        {
            Point maskTopLeft = GetRelativeTopLeft(AffectedEventDraggingMask);
            bool startConstraintSatisfied = TryAttachStartContrainedLine(maskTopLeft);
            bool endConstraintSatisfied = TryAttachEndContrainedLine(maskTopLeft);

            if (StartDock != null)
            {
                UpdateEventLayout(StartDock.Target, startConstraintSatisfied);
            }
            if (EndDock != null)
            {
                UpdateEventLayout(EndDock.Target, endConstraintSatisfied);
            }
            UpdateEventLayout(AffectedEvent, startConstraintSatisfied && endConstraintSatisfied);
        }

        private bool TryAttachStartContrainedLine(Point maskTopLeft)
        {
            bool startConstraintSatisfied = true;
            #region StartConstraint

            if (ConstrainedStart.HasValue)
            {
                // When the dock target is itself among the dragged events, the check is skipped
                // and reported as satisfied, and the line is not redrawn.
                if (StartDock != null && StartDock.Target != null && DraggingEvents.Contains(StartDock.Target) == true)
                    return true;

                double draggingEventStartPosition = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(AffectedEvent.Start);
                // The time offset is turned into pixels as a position difference measured at the
                // event's current start: start at 200 px and start+offset at 215 px give an
                // xOffset of 15.
                double xOffset = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(AffectedEvent.Start + StartPointTimeOffset) - draggingEventStartPosition;
                Vector startPointOffset = new Vector(xOffset, StartPointVeticalPixelOffset);
                DateTime targetLinePoint;
                if (StartDock != null)
                {
                    if (StartDock.Target != null)
                    {
                        // Midpoint of the dock target found by averaging ticks: Start ticks 100
                        // and End ticks 300 give 200.
                        targetLinePoint = new DateTime((StartDock.Target.Start.Ticks + StartDock.Target.End.Ticks) / 2L);
                    }
                    else
                    {
                        targetLinePoint = StartDock.TargetDateTime;
                    }
                }
                else
                {
                    targetLinePoint = ConstrainedStart.Value + StartPointTimeOffset;
                }
                // Start point: the mask's top-left, moved back by the event's HorizontalOffset and
                // then by the time and vertical offsets.
                Point startPointPosition = maskTopLeft + new Vector(-AffectedEvent.HorizontalOffset, 0) + startPointOffset;
                // The horizontal segment sits at the top of the gantt line that contains the start
                // point, plus StartHorizontalPartVerticalOffset.
                double startVerticalLinePosition = GetVerticalLinePositionAt(startPointPosition, true) + StartHorizontalPartVerticalOffset;
                double endHorizontalLineXPosition = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(targetLinePoint);
                double endVerticalLineYPosition = GetVerticalDockPosition(startVerticalLinePosition, StartDock);
                // Satisfied when the start point is at or to the right of the constrained start's
                // position.
                startConstraintSatisfied = startPointPosition.X >= ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ConstrainedStart.Value + StartPointTimeOffset);
                _startConstraintLine.Stroke = startConstraintSatisfied ? AllowedLineStroke : WarningLineStroke;
                _startConstraintLine.StrokeThickness = LineStrokeThickness;
                // Offsets are relative to the start point: down or up to the horizontal segment,
                // across to the target x, then to the dock's edge.
                _startConstraintLine.UpdateGeometry(startPointPosition, startVerticalLinePosition - startPointPosition.Y, endHorizontalLineXPosition - startPointPosition.X, endVerticalLineYPosition - startVerticalLinePosition);
                if (!ParentGanttControl.OverlayCanvas.Children.Contains(_startConstraintLine))
                {
                    ParentGanttControl.OverlayCanvas.Children.Add(_startConstraintLine);
                }
            }

            #endregion StartConstraint
            return startConstraintSatisfied;
        }

        private bool TryAttachEndContrainedLine(Point maskTopLeft)
        {
            bool endConstraintSatisfied = true;

            #region EndConstraint

            if (ConstrainedEnd.HasValue)
            {
                // The same skip as on the start side, for an end dock target that is being
                // dragged.
                if (EndDock != null && EndDock.Target != null && DraggingEvents.Contains(EndDock.Target) == true)
                    return true;

                double draggingEventEndPosition = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(AffectedEvent.End);
                double xOffset = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(AffectedEvent.End + EndPointTimeOffset) - draggingEventEndPosition;
                Vector endPointOffset = new Vector(xOffset, EndPointVeticalPixelOffset);
                DateTime targetLinePoint;
                if (EndDock != null)
                {
                    if (EndDock.Target != null)
                    {
                        targetLinePoint = new DateTime((EndDock.Target.Start.Ticks + EndDock.Target.End.Ticks) / 2L);
                    }
                    else
                    {
                        targetLinePoint = EndDock.TargetDateTime;
                    }
                }
                else
                {
                    targetLinePoint = ConstrainedEnd.Value + EndPointTimeOffset;
                }
                // End point: the mask's top-left plus the event's width and HorizontalOffset
                // horizontally and its height vertically, then moved by the end offsets.
                Point endPointPosition = maskTopLeft + new Vector(AffectedEvent.ActualWidth + AffectedEvent.HorizontalOffset, AffectedEvent.ActualHeight) + endPointOffset;
                // Uses the bottom edge of the containing gantt line, so the end arrow's horizontal
                // segment runs below the line rather than above it.
                double startVerticalLinePosition = GetVerticalLinePositionAt(endPointPosition, false) + EndHorizontalPartVerticalOffset;
                double endHorizontalLineXPosition = ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(targetLinePoint);
                double endVerticalLineYPosition = GetVerticalDockPosition(startVerticalLinePosition, EndDock);
                // Satisfied when the end point is at or to the left of the constrained end's
                // position.
                endConstraintSatisfied = endPointPosition.X <= ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ConstrainedEnd.Value + EndPointTimeOffset);
                _endConstraintLine.Stroke = endConstraintSatisfied ? AllowedLineStroke : WarningLineStroke;
                _endConstraintLine.StrokeThickness = LineStrokeThickness;
                _endConstraintLine.UpdateGeometry(endPointPosition, startVerticalLinePosition - endPointPosition.Y, endHorizontalLineXPosition - endPointPosition.X, endVerticalLineYPosition - startVerticalLinePosition);
                if (!ParentGanttControl.OverlayCanvas.Children.Contains(_endConstraintLine))
                {
                    ParentGanttControl.OverlayCanvas.Children.Add(_endConstraintLine);
                }
            }

            #endregion EndConstraint

            return endConstraintSatisfied;
        }

        /// <summary>
        /// Removes both lines, then marks the dragged event and both dock targets valid, which
        /// restores their saved borders and clears the mask's warning border.
        /// </summary>
        private void TryDetachConstrainedLines()
        {
            DetachElement(ParentGanttControl.OverlayCanvas, _startConstraintLine);
            DetachElement(ParentGanttControl.OverlayCanvas, _endConstraintLine);
            if (StartDock != null)
            {
                UpdateEventLayout(StartDock.Target, true);
            }
            if (EndDock != null)
            {
                UpdateEventLayout(EndDock.Target, true);
            }
            UpdateEventLayout(AffectedEvent, true);
        }

        /// <summary>
        /// Valid: the dragged event's mask loses its border, and another event gets back its saved
        /// brush and thickness, if any were saved. Invalid: the mask or the event takes
        /// WarningLineStroke at LineStrokeThickness, with the event's originals saved first. A null
        /// event, such as a dock with no target, is ignored.
        /// </summary>
        private void UpdateEventLayout(GanttEvent ganttEvent, bool valid)
        {
            if (ganttEvent == null)
            {
                return;
            }
            if (valid)
            {
                if (ganttEvent == AffectedEvent)
                {
                    AffectedEventDraggingMask.BorderBrush = Brushes.Transparent;
                    AffectedEventDraggingMask.BorderThickness = new Thickness();
                }
                else
                {
                    if (_ganttEventBorderBrushes.ContainsKey(ganttEvent) && ganttEvent.BorderBrush != _ganttEventBorderBrushes[ganttEvent])
                    {
                        ganttEvent.BorderBrush = _ganttEventBorderBrushes[ganttEvent];
                    }
                    if (_ganttEventBorderThicknesses.ContainsKey(ganttEvent) && ganttEvent.BorderThickness != _ganttEventBorderThicknesses[ganttEvent])
                    {
                        ganttEvent.BorderThickness = _ganttEventBorderThicknesses[ganttEvent];
                    }
                }
            }
            else
            {
                if (ganttEvent == AffectedEvent)
                {
                    AffectedEventDraggingMask.BorderBrush = WarningLineStroke;
                    AffectedEventDraggingMask.BorderThickness = new Thickness(LineStrokeThickness);
                }
                else
                {
                    if (!_ganttEventBorderBrushes.ContainsKey(ganttEvent))
                    {
                        _ganttEventBorderBrushes.Add(ganttEvent, ganttEvent.BorderBrush);
                    }
                    ganttEvent.BorderBrush = WarningLineStroke;
                    if (!_ganttEventBorderThicknesses.ContainsKey(ganttEvent))
                    {
                        _ganttEventBorderThicknesses.Add(ganttEvent, ganttEvent.BorderThickness);
                    }
                    ganttEvent.BorderThickness = new Thickness(LineStrokeThickness);
                }
            }
        }

        /// <summary>
        /// Scans GanttLinePanel's children for the one whose span [top, top+height) contains
        /// point.Y and returns its top or bottom edge. Each child is cast to Border, so a child of
        /// another type throws. Returns 0 when no line contains the point, such as a point above
        /// the first line.
        /// </summary>
        private double GetVerticalLinePositionAt(Point point, bool getTop)
        {
            foreach (Border ganttLine in ParentGanttControl.GanttLinePanel.Children)
            {
                Point pos = GetRelativeTopLeft(ganttLine);
                if (pos.Y <= point.Y && pos.Y + ganttLine.ActualHeight > point.Y)
                {
                    return getTop ? pos.Y : pos.Y + ganttLine.ActualHeight;
                }
            }
            return 0d;
        }

        /// <summary>
        /// Gives the y where the arrow's last vertical segment ends; without a dock target it
        /// equals the input, so that segment has zero length. Example: input 50, target top 120 and
        /// TopOffset -2 give 118; a target whose span contains the input y returns the input.
        /// </summary>
        private double GetVerticalDockPosition(double verticalLinePosition, DraggingConstraintDock dock)
        {
            if (dock == null)
            {
                return verticalLinePosition;
            }
            if (dock.Target == null)
            {
                return verticalLinePosition;
            }
            double top = GetRelativeTop(dock.Target);
            if (top > verticalLinePosition)
            {
                return top + dock.TopOffset;
            }
            if (top + dock.Target.ActualHeight < verticalLinePosition)
            {
                return top + dock.Target.ActualHeight + dock.BottomOffset;
            }
            return verticalLinePosition;
        }

        /// <summary>
        /// A target that is not in the visual tree falls back to its parent line's top.
        /// </summary>
        private double GetRelativeTop(GanttEvent ganttEvent)
        {
            if (ganttEvent.IsInVisualTree)
            {
                var point = GetRelativeTopLeft(ganttEvent);
                return point.Y;
            }
            return GetRelativeTopLeft(ganttEvent.ParentGanttLine).Y;
        }

        /// <summary>
        /// Translates the element's origin into OverlayCanvas coordinates; the line geometry and
        /// the underlay band tops both use this space.
        /// </summary>
        private Point GetRelativeTopLeft(UIElement element)
        {
            return element.TranslatePoint(new Point(0, 0), ParentGanttControl.OverlayCanvas);
        }

        /// <summary>
        /// Removes only if present, so detaching twice, or before attaching, does nothing.
        /// </summary>
        private void DetachElement(Canvas parentCanvas, FrameworkElement element)
        {
            if (parentCanvas.Children.Contains(element))
            {
                parentCanvas.Children.Remove(element);
            }
        }

        /// <summary>
        /// Connector made of three segments (vertical, horizontal, vertical) and a two-barb
        /// arrowhead, drawn in coordinates local to its canvas position.
        /// </summary>
        private class ConstraintLine : Shape
        {
            private const double ArrowLength = 12.0;
            private const double ArrowAngle = 15.0;

            protected override Geometry DefiningGeometry
            {
                get { return _geometryGroup; }
            }

            /// <summary>
            /// Rotations of +15° and -15° applied to the arrow direction to form the two barbs.
            /// </summary>
            private static readonly Matrix _positiveTransformMatrix = new RotateTransform(ArrowAngle).Value;
            private static readonly Matrix _negativeTransformMatrix = new RotateTransform(-ArrowAngle).Value;
            private readonly GeometryGroup _geometryGroup = new GeometryGroup();

            public void UpdateGeometry(Point originalPoint, double startVerticalOffset, double horizontalOffset, double endVerticalOffset)
            {
                // The geometry is rebuilt from scratch on every update.
                _geometryGroup.Children.Clear();
                _geometryGroup.Children.Add(new LineGeometry(new Point(0, 0), new Point(0, startVerticalOffset)));
                _geometryGroup.Children.Add(new LineGeometry(new Point(0, startVerticalOffset), new Point(horizontalOffset, startVerticalOffset)));
                _geometryGroup.Children.Add(new LineGeometry(new Point(horizontalOffset, startVerticalOffset), new Point(horizontalOffset, startVerticalOffset + endVerticalOffset)));

                Point arrowEndPosition;
                Vector arrowDirection;
                // The arrowhead goes on the last segment that has length and points back along it:
                // the final vertical segment if non-zero, otherwise the horizontal one, otherwise
                // the first vertical one.
                if (endVerticalOffset == 0)
                {
                    if (horizontalOffset == 0)
                    {
                        arrowEndPosition = new Point(0, startVerticalOffset);
                        arrowDirection = new Vector(0, -startVerticalOffset);
                    }
                    else
                    {
                        arrowEndPosition = new Point(horizontalOffset, startVerticalOffset);
                        arrowDirection = new Vector(-horizontalOffset, 0);
                    }
                }
                else
                {
                    arrowEndPosition = new Point(horizontalOffset, startVerticalOffset + endVerticalOffset);
                    arrowDirection = new Vector(0, -endVerticalOffset);
                }
                // Scales the direction to ArrowLength: (-100, 0) becomes (-12, 0), and rotating
                // that by ±15° gives two barbs of 12 px spreading from the tip.
                arrowDirection *= ArrowLength / arrowDirection.Length;

                Point arrowLeftEnd = arrowEndPosition + _positiveTransformMatrix.Transform(arrowDirection);
                Point arrowRightEnd = arrowEndPosition + _negativeTransformMatrix.Transform(arrowDirection);
                _geometryGroup.Children.Add(new LineGeometry(arrowEndPosition, arrowLeftEnd));
                _geometryGroup.Children.Add(new LineGeometry(arrowEndPosition, arrowRightEnd));
                // DefiningGeometry has changed, so the shape must be measured again.
                InvalidateMeasure();

                // Local (0, 0) is placed at originalPoint on the canvas.
                Canvas.SetLeft(this, originalPoint.X);
                Canvas.SetTop(this, originalPoint.Y);
            }

        }

    }

}
