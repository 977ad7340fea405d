/*
 * Draws a connector between two Gantt events as a Canvas that sizes and places itself over the
 * rectangle spanned by the two link points. The first Loaded event and changes to most endpoint
 * and styling properties put the link into a static queue. One dispatcher callback at Loaded
 * priority drains that queue, so a burst of changes becomes one redraw per link. A redraw reads
 * each event's position from its parent line or from the parent control's date-to-position
 * converter, and picks top or bottom edges by comparing the events' vertical positions. It then
 * rebuilds three children: a start marker, an end marker, and the straight line or three-segment
 * orthogonal path joining them.
 */
namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    using BelneLia.Visualisation.Controls.Gantt.Internal;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;
    using System.Windows.Threading;
    
    /// <summary>
    /// Sets Canvas.Left and Canvas.Top on itself, so it has to be hosted in a Canvas; its own
    /// children are drawn in local coordinates relative to that placement.
    /// </summary>
    public class GanttLink : Canvas
    {
        /// <summary>
        /// Distance in canvas units under which a link point counts as unchanged;
        /// RefreshLayoutInternal skips the redraw when both points moved no more than this and no
        /// renewal was requested.
        /// </summary>
        private const double ZeroLength = 0.1;

        /// <summary>
        /// Shared by every GanttLink instance and holds the links waiting for the pending
        /// dispatcher callback. A callback is scheduled only when a link is added to an empty list,
        /// and the callback removes each link after refreshing it.
        /// </summary>
        private static readonly List<GanttLink> LinksInQueue = new List<GanttLink>();

        public static readonly DependencyProperty StartGanttEventProperty = DependencyProperty.Register("StartGanttEvent", typeof(GanttEvent), typeof(GanttLink));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GanttEvent StartGanttEvent
        {
            get { return (GanttEvent)this.GetValue(StartGanttEventProperty); }
            set { this.SetValue(StartGanttEventProperty, value); }
        }

        /// <summary>
        /// With these defaults a link leaves the start event at its End and arrives at the end
        /// event at its Start, a finish-to-start connection.
        /// </summary>
        public static readonly DependencyProperty StartGanttEventPositionProperty = DependencyProperty.Register("StartGanttEventPosition", typeof(GanttEventPosition), typeof(GanttLink), new FrameworkPropertyMetadata(GanttEventPosition.End));
        public GanttEventPosition StartGanttEventPosition
        {
            get { return (GanttEventPosition)this.GetValue(StartGanttEventPositionProperty); }
            set { this.SetValue(StartGanttEventPositionProperty, value); }
        }

        /// <summary>
        /// The start marker defaults to a solid circle and the end marker to a solid arrow;
        /// GetArrowLength turns a shape into the marker length.
        /// </summary>
        public static readonly DependencyProperty StartPointShapeProperty = DependencyProperty.Register("StartPointShape", typeof(GanttLinkEndpointShape), typeof(GanttLink), new FrameworkPropertyMetadata(GanttLinkEndpointShape.SolidCircle));
        public GanttLinkEndpointShape StartPointShape
        {
            get { return (GanttLinkEndpointShape)this.GetValue(StartPointShapeProperty); }
            set { this.SetValue(StartPointShapeProperty, value); }
        }

        /// <summary>
        /// Added to the computed start point before the bounds are derived, so it shifts both the
        /// marker and the Canvas placement.
        /// </summary>
        public static readonly DependencyProperty StartPointOffsetProperty = DependencyProperty.Register("StartPointOffset", typeof(Vector), typeof(GanttLink));
        public Vector StartPointOffset
        {
            get { return (Vector)this.GetValue(StartPointOffsetProperty); }
            set { this.SetValue(StartPointOffsetProperty, value); }
        }

        public static readonly DependencyProperty StartPointStrokeProperty = DependencyProperty.Register("StartPointStroke", typeof(Brush), typeof(GanttLink), new FrameworkPropertyMetadata(Brushes.Blue));
        public Brush StartPointStroke
        {
            get { return (Brush)this.GetValue(StartPointStrokeProperty); }
            set { this.SetValue(StartPointStrokeProperty, value); }
        }

        /// <summary>
        /// Passed only to the middle line or path; the endpoint markers are built without it.
        /// </summary>
        public static readonly DependencyProperty StrokeDashArrayProperty = DependencyProperty.Register("StrokeDashArray", typeof(DoubleCollection), typeof(GanttLink));
        public DoubleCollection StrokeDashArray
        {
            get
            {
                return (DoubleCollection)GetValue(StrokeDashArrayProperty);
            }
            set
            {
                SetValue(StrokeDashArrayProperty, value);
            }
        }

        public static readonly DependencyProperty EndGanttEventProperty = DependencyProperty.Register("EndGanttEvent", typeof(GanttEvent), typeof(GanttLink));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GanttEvent EndGanttEvent
        {
            get { return (GanttEvent)this.GetValue(EndGanttEventProperty); }
            set { this.SetValue(EndGanttEventProperty, value); }
        }

        public static readonly DependencyProperty EndGanttEventPositionProperty = DependencyProperty.Register("EndGanttEventPosition", typeof(GanttEventPosition), typeof(GanttLink), new FrameworkPropertyMetadata(GanttEventPosition.Start));
        public GanttEventPosition EndGanttEventPosition
        {
            get { return (GanttEventPosition)this.GetValue(EndGanttEventPositionProperty); }
            set { this.SetValue(EndGanttEventPositionProperty, value); }
        }

        public static readonly DependencyProperty EndPointShapeProperty = DependencyProperty.Register("EndPointShape", typeof(GanttLinkEndpointShape), typeof(GanttLink), new FrameworkPropertyMetadata(GanttLinkEndpointShape.SolidArrow));
        public GanttLinkEndpointShape EndPointShape
        {
            get { return (GanttLinkEndpointShape)this.GetValue(EndPointShapeProperty); }
            set { this.SetValue(EndPointShapeProperty, value); }
        }

        public static readonly DependencyProperty EndPointOffsetProperty = DependencyProperty.Register("EndPointOffset", typeof(Vector), typeof(GanttLink));
        public Vector EndPointOffset
        {
            get { return (Vector)this.GetValue(EndPointOffsetProperty); }
            set { this.SetValue(EndPointOffsetProperty, value); }
        }

        public static readonly DependencyProperty EndPointStrokeProperty = DependencyProperty.Register("EndPointStroke", typeof(Brush), typeof(GanttLink), new FrameworkPropertyMetadata(Brushes.Blue));
        public Brush EndPointStroke
        {
            get { return (Brush)this.GetValue(EndPointStrokeProperty); }
            set { this.SetValue(EndPointStrokeProperty, value); }
        }

        /// <summary>
        /// Straight draws a direct line; any other value takes the orthogonal branches in the Draw
        /// methods, with vertical marker vectors and a three-segment path.
        /// </summary>
        public static readonly DependencyProperty ShapeProperty = DependencyProperty.Register("Shape", typeof(GanttLinkShape), typeof(GanttLink), new FrameworkPropertyMetadata(GanttLinkShape.Straight));
        public GanttLinkShape Shape
        {
            get { return (GanttLinkShape)this.GetValue(ShapeProperty); }
            set { this.SetValue(ShapeProperty, value); }
        }

        /// <summary>
        /// Fraction of the vertical gap between the markers at which the horizontal run of an
        /// orthogonal path sits; the coerce callback keeps it within 0..1.
        /// </summary>
        public static readonly DependencyProperty OrthogonalWaistProperty = DependencyProperty.Register("OrthogonalWaist", typeof(double), typeof(GanttLink), new FrameworkPropertyMetadata(0.5, null, OnOrthogonalWaistPropertyCoerced));
        public double OrthogonalWaist
        {
            get { return (double)this.GetValue(OrthogonalWaistProperty); }
            set { this.SetValue(OrthogonalWaistProperty, value); }
        }

        public static readonly DependencyProperty StrokeProperty = DependencyProperty.Register("Stroke", typeof(Brush), typeof(GanttLink), new FrameworkPropertyMetadata(Brushes.Blue));
        public Brush Stroke
        {
            get { return (Brush)this.GetValue(StrokeProperty); }
            set { this.SetValue(StrokeProperty, value); }
        }

        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register("StrokeThickness", typeof(double), typeof(GanttLink), new FrameworkPropertyMetadata(1.0));
        public double StrokeThickness
        {
            get { return (double)this.GetValue(StrokeThicknessProperty); }
            set { this.SetValue(StrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Must be set before a refresh can draw anything, because RefreshLayoutInternal returns
        /// early while it is null and GetGanttEventRight reads its DateTimePositionConverter.
        /// </summary>
        public GanttControl ParentGanttControl { get; internal set; }

        /// <summary>
        /// These hold the last drawn points relative to the link's own bounds, not canvas
        /// coordinates; both start at (0,0).
        /// </summary>
        private Point _oldStartPointInCanvas;
        private Point _oldEndPointInCanvas;

        public GanttLink()
        {
        }

        protected override void OnInitialized(EventArgs e)
        {
            // The first Loaded event triggers the initial layout, because RefreshLayoutInternal
            // does nothing while IsLoaded is false.
            this.Loaded += GanttLink_Loaded;
            base.OnInitialized(e);
        }

        /// <summary>
        /// Loaded can fire again whenever the element re-enters the tree; the counter lets only the
        /// first one queue a refresh, with renewAnyway false.
        /// </summary>
        private int _loadedTimes;
        private void GanttLink_Loaded(object sender, RoutedEventArgs e)
        {
            this._loadedTimes++;
            if (this._loadedTimes == 1)
            {
                this.EnqueueRefresh(false);
            }
        }

        /// <summary>
        /// Null means not queued; a value means the link is waiting in LinksInQueue and records
        /// whether its pending refresh must redraw even when no point moved.
        /// </summary>
        private bool? _refreshInQueue;
        private void EnqueueRefresh(bool renewAnyway)
        {
            // When the link is already queued, a forced request upgrades the pending flag to true,
            // but a plain request never downgrades a pending true.
            if (this._refreshInQueue.HasValue)
            {
                if (renewAnyway)
                {
                    this._refreshInQueue = renewAnyway;
                }
                return;
            }

            this._refreshInQueue = renewAnyway;
            // An empty list means no callback is pending, so this is the only place one is
            // scheduled; later calls before it runs just join the list.
            if (LinksInQueue.Count == 0)
            {
                Action refreshHandler = () =>
                {
                    // Iterates a copy so that removing entries inside the loop doesn't break the
                    // enumeration; each link is refreshed with its accumulated flag, then cleared
                    // so it can be queued again.
                    foreach (var gLink in LinksInQueue.ToList())
                    {
                        gLink.RefreshLayoutInternal(gLink._refreshInQueue.Value);
                        gLink._refreshInQueue = null;
                        LinksInQueue.Remove(gLink);
                    }
                };
                // Loaded priority is below Render, so the batch runs after pending layout and
                // rendering, when event positions and sizes are current.
                this.Dispatcher.BeginInvoke(refreshHandler, DispatcherPriority.Loaded);
            }
            if (LinksInQueue.Contains(this) == false)
            {
                LinksInQueue.Add(this);
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            DependencyProperty property = e.Property;
            // A change to any of these forces a redraw with renewAnyway true, because styling can
            // change while the points stay put; Shape and StrokeDashArray are not listed, so
            // changing only those queues nothing here.
            if (property == StartGanttEventProperty
                || property == StartGanttEventPositionProperty
                || property == StartPointShapeProperty
                || property == StartPointOffsetProperty
                || property == StartPointStrokeProperty
                || property == EndGanttEventProperty
                || property == EndGanttEventPositionProperty
                || property == EndPointShapeProperty
                || property == EndPointOffsetProperty
                || property == EndPointStrokeProperty
                || property == OrthogonalWaistProperty
                || property == StrokeProperty
                || property == StrokeThicknessProperty)
            {
                this.EnqueueRefresh(true);
            }

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// The immediate form runs synchronously but still passes renewAnyway false, so it redraws
        /// only if a point moved by more than ZeroLength; the deferred form joins the shared queue.
        /// </summary>
        public void RefreshLayout(bool refreshImmediately)
        {
            if (refreshImmediately)
            {
                this.RefreshLayoutInternal(false);
            }
            else
            {
                this.EnqueueRefresh(false);
            }
        }

        private void RefreshLayoutInternal(bool renewAnyway)
        {
            // Until the control, both events and both parent lines are present, the call does
            // nothing and leaves the old children and bounds in place.
            if (this.IsLoaded == false
                || this.ParentGanttControl == null
                || this.StartGanttEvent == null
                || this.EndGanttEvent == null
                || this.StartGanttEvent.ParentGanttLine == null
                || this.EndGanttEvent.ParentGanttLine == null)
            {
                return;
            }

            //1. Get the absolute position of start and end point
            double startTopDimension = this.StartGanttEvent.TopDimensionInParentPanel;
            double endTopDimension = this.EndGanttEvent.TopDimensionInParentPanel;
            Point startPointInCanvas;
            Point endPointInCanvas;
            // On the same line both points sit on the bottom edge, so the link runs below the row;
            // a start event lower than the end event leaves from its top edge and reaches the end
            // event's bottom edge; otherwise the link goes from bottom to top.
            if (this.StartGanttEvent.ParentGanttLine == this.EndGanttEvent.ParentGanttLine)
            {
                //Is a full circle.
                startPointInCanvas = this.GetLinkPoint(startTopDimension, this.StartGanttEvent, this.StartGanttEventPosition, VerticalAlignment.Bottom);
                endPointInCanvas = this.GetLinkPoint(endTopDimension, this.EndGanttEvent, this.EndGanttEventPosition, VerticalAlignment.Bottom);
            }
            else if (startTopDimension > endTopDimension) //Under to Top
            {
                startPointInCanvas = this.GetLinkPoint(startTopDimension, this.StartGanttEvent, this.StartGanttEventPosition, VerticalAlignment.Top);
                endPointInCanvas = this.GetLinkPoint(endTopDimension, this.EndGanttEvent, this.EndGanttEventPosition, VerticalAlignment.Bottom);
            }
            else //Top to Under
            {
                startPointInCanvas = this.GetLinkPoint(startTopDimension, this.StartGanttEvent, this.StartGanttEventPosition, VerticalAlignment.Bottom);
                endPointInCanvas = this.GetLinkPoint(endTopDimension, this.EndGanttEvent, this.EndGanttEventPosition, VerticalAlignment.Top);
            }

            startPointInCanvas = startPointInCanvas + this.StartPointOffset;
            endPointInCanvas = endPointInCanvas + this.EndPointOffset;
            //2. Set the position of itself according to start and end point
            Rect boundsRect = new Rect(startPointInCanvas, endPointInCanvas);
            Canvas.SetLeft(this, boundsRect.Left);
            Canvas.SetTop(this, boundsRect.Top);
            this.Width = boundsRect.Width;
            this.Height = boundsRect.Height;

            //3. Draw the relative position of start and end point
            Point startPointInBoundsRect = new Point(startPointInCanvas.X - boundsRect.X, startPointInCanvas.Y - boundsRect.Y);
            Point endPointInBoundsRect = new Point(endPointInCanvas.X - boundsRect.X, endPointInCanvas.Y - boundsRect.Y);
            // Position and size above are applied even when this check skips the redraw, so a link
            // whose local points are unchanged is only moved.
            if (renewAnyway == false
                && ((this._oldStartPointInCanvas - startPointInBoundsRect).Length <= ZeroLength && (this._oldEndPointInCanvas - endPointInBoundsRect).Length <= ZeroLength))
            {
                return;
            }

            DrawPath(startPointInBoundsRect, endPointInBoundsRect);
            this._oldStartPointInCanvas = startPointInBoundsRect;
            this._oldEndPointInCanvas = endPointInBoundsRect;
        }

        protected virtual void DrawPath(Point startPoint, Point endPoint)
        {
            Point centerElementStartPoint;
            Point centerElementEndPoint;
            // Both markers are built first because their out parameters give the ends of the
            // middle element, which starts and stops where the markers end rather than at the raw
            // link points.
            UIElement startElement = this.DrawStartElement(startPoint, endPoint, out centerElementStartPoint);
            UIElement endElement = this.DrawEndElement(startPoint, endPoint, out centerElementEndPoint);
            UIElement centerElement = this.DrawCenterElement(startPoint, endPoint, centerElementStartPoint, centerElementEndPoint);

            // Children are replaced as a whole on every redraw, and the middle element is added
            // last, so it is drawn on top of the markers.
            this.Children.Clear();
            this.Children.Add(startElement);
            this.Children.Add(endElement);
            this.Children.Add(centerElement);
        }

        protected virtual UIElement DrawStartElement(Point startPoint, Point endPoint, out Point centerPartStartPoint)
        {
            // The marker length sets the gap reserved for it: maxLength is at least 10 and
            // otherwise arrow length plus 2. With StrokeThickness 1 a solid arrow gives 7 and a
            // gap of 10, and a diamond gives 14 and a gap of 16.
            double arrowLength = this.GetArrowLength(this.StartPointShape);
            double maxLength = Math.Max(10, (arrowLength + 2));
            var gEndpoint = new GanttLinkEndpoint
            {
                Shape = this.StartPointShape,
                StartPoint = startPoint,
                Length = arrowLength,
                Background = this.StartPointStroke,
                StrokeThickness = this.StrokeThickness
            };
            if (this.Shape == GanttLinkShape.Straight)
            {
                // Straight: the marker points along the link toward the end, scaled to maxLength;
                // from (0,0) toward (60,80) with maxLength 10 the vector is (6,8), and the middle
                // line starts at (6,8).
                var directionVector = endPoint - startPoint;
                gEndpoint.Vector = maxLength / directionVector.Length * directionVector;
                centerPartStartPoint = startPoint + gEndpoint.Vector;
            }
            else
            {
                // Orthogonal: the marker is vertical, toward the end point's Y; from (0,0) toward
                // (60,30) it becomes (0,10). When the Y values differ by less than 1 there is no
                // direction, so it points down by maxLength.
                Vector directionVector = new Vector(0, endPoint.Y - startPoint.Y);
                if (directionVector.Length < 1)
                {
                    directionVector = new Vector(0, maxLength);
                }
                else
                {
                    directionVector = maxLength / directionVector.Length * directionVector;
                }
                centerPartStartPoint = startPoint + directionVector;
                gEndpoint.Vector = directionVector;
            }

            gEndpoint.UpdateGeometry();
            return gEndpoint;
        }

        protected virtual UIElement DrawEndElement(Point startPoint, Point endPoint, out Point centerPartEndPoint)
        {
            double arrowLength = this.GetArrowLength(this.EndPointShape);
            double maxLength = Math.Max(10, (arrowLength + 2));
            var gEndpoint = new GanttLinkEndpoint
            {
                Shape = this.EndPointShape,
                StartPoint = endPoint,
                Length = arrowLength,
                Background = this.EndPointStroke,
                StrokeThickness = this.StrokeThickness
            };
            if (this.Shape == GanttLinkShape.Straight)
            {
                // Mirrors the start marker: the vector runs from the end point back toward the
                // start, so the end marker is oriented against the link direction.
                var directionVector = startPoint - endPoint;
                gEndpoint.Vector = maxLength / directionVector.Length * directionVector;
                centerPartEndPoint = endPoint + gEndpoint.Vector;
            }
            else
            {
                // Orthogonal end marker: from end (60,30) back toward start (0,0) the vector is
                // (0,-10), so the middle part ends at (60,20); a flat link also falls back to
                // pointing down.
                Vector directionVector = new Vector(0, startPoint.Y - endPoint.Y);
                if (directionVector.Length < 1)
                {
                    directionVector = new Vector(0, maxLength);
                }
                else
                {
                    directionVector = maxLength / directionVector.Length * directionVector;
                }
                centerPartEndPoint = endPoint + directionVector;
                gEndpoint.Vector = directionVector;
            }

            gEndpoint.UpdateGeometry();
            return gEndpoint;
        }

        protected virtual UIElement DrawCenterElement(Point startPoint, Point endPoint, Point centerElementStartPoint, Point centerElementEndPoint)
        {
            // NaN coordinates become 0 for the line ends and the corners of the orthogonal path.
            double centerStartX = GetDoubleValue(centerElementStartPoint.X);
            double centerStartY = GetDoubleValue(centerElementStartPoint.Y);
            double centerEndX = GetDoubleValue(centerElementEndPoint.X);
            double centerEndY = GetDoubleValue(centerElementEndPoint.Y);
            if (this.Shape == GanttLinkShape.Straight)
            {
                return new Line
                {
                    X1 = centerStartX,
                    Y1 = centerStartY,
                    X2 = centerEndX,
                    Y2 = centerEndY,
                    Stroke = this.Stroke,
                    StrokeThickness = this.StrokeThickness,
                    StrokeDashArray = this.StrokeDashArray
                };
            }

            // Draw Orthogonal
            double height = centerEndY - centerStartY;
            // A vertical gap under 1 leaves nothing to bend, so an orthogonal link falls back to a
            // straight segment.
            if (Math.Abs(height) < 1)
            {
                return new Line
                {
                    X1 = centerStartX,
                    Y1 = centerStartY,
                    X2 = centerEndX,
                    Y2 = centerEndY,
                    Stroke = this.Stroke,
                    StrokeThickness = this.StrokeThickness,
                    StrokeDashArray = this.StrokeDashArray
                };
            }

            // For a middle part from (0,10) to (60,20) with waist 0.5, middleY is 15: down to
            // (0,15), across to (60,15), then down to (60,20). Waist 0 puts the horizontal run at
            // the start's Y, and waist 1 puts it at the end's Y.
            double middleY = centerStartY + (height * this.OrthogonalWaist);

            return new Path
            {
                Data = new GeometryGroup { Children = 
                {
                    new LineGeometry(centerElementStartPoint, new Point(centerStartX, middleY)),
                    new LineGeometry(new Point(centerStartX, middleY), new Point(centerEndX, middleY)),
                    new LineGeometry(new Point(centerEndX, middleY), centerElementEndPoint)
                }},
                Stroke = this.Stroke,
                StrokeThickness = this.StrokeThickness,
                StrokeDashArray = this.StrokeDashArray
            };
        }

        private double GetArrowLength(GanttLinkEndpointShape endpointShape)
        {
            // Marker length grows with StrokeThickness; None reserves no length, though the gap
            // used in the Draw methods still stays at least 10.
            if (endpointShape == GanttLinkEndpointShape.None)
            {
                return 0;
            }

            if (endpointShape == GanttLinkEndpointShape.Circle
                || endpointShape == GanttLinkEndpointShape.SolidCircle)
            {
                return (this.StrokeThickness + 2);
            }

            if (endpointShape == GanttLinkEndpointShape.Arrow
                || endpointShape == GanttLinkEndpointShape.SolidArrow)
            {
                return (this.StrokeThickness + 6);
            }

            //diamond
            return (this.StrokeThickness * 2 + 12);
        }

        /// <summary>
        /// Start uses the event's left edge, Middle the average of left and right, and any other
        /// position the right edge. Top returns topDimension, Center adds half the event height,
        /// and any other alignment adds the full height; RefreshLayoutInternal passes only Top or
        /// Bottom.
        /// </summary>
        private Point GetLinkPoint(double topDimension, GanttEvent ganttEvent, GanttEventPosition ganttEventPosition, VerticalAlignment verticalAlignment)
        {
            double vertical = topDimension;
            if (ganttEventPosition == GanttEventPosition.Start)
            {
                double horizontal = this.GetGanttEventLeft(ganttEvent);
                if (verticalAlignment == VerticalAlignment.Top)
                {
                    return new Point(horizontal, vertical);
                }
                else if (verticalAlignment == VerticalAlignment.Center)
                {
                    return new Point(horizontal, (vertical + GetGanttEventHeight(ganttEvent) / 2));
                }

                return new Point(horizontal, (vertical + GetGanttEventHeight(ganttEvent)));
            }

            if (ganttEventPosition == GanttEventPosition.Middle)
            {
                double horizontal1 = this.GetGanttEventLeft(ganttEvent);
                // Passing the left edge computed above makes the right edge build on the same
                // offset left.
                double horizontal2 = this.GetGanttEventRight(ganttEvent, horizontal1);
                double horizontal = (horizontal1 + horizontal2) / 2;
                if (verticalAlignment == VerticalAlignment.Top)
                {
                    return new Point(horizontal, vertical);
                }
                else if (verticalAlignment == VerticalAlignment.Center)
                {
                    return new Point(horizontal, (vertical + GetGanttEventHeight(ganttEvent) / 2));
                }

                return new Point(horizontal, (vertical + GetGanttEventHeight(ganttEvent)));
            }
            else
            {
                double horizontal = this.GetGanttEventRight(ganttEvent, null);
                if (verticalAlignment == VerticalAlignment.Top)
                {
                    return new Point(horizontal, vertical);
                }
                else if (verticalAlignment == VerticalAlignment.Center)
                {
                    return new Point(horizontal, (vertical + GetGanttEventHeight(ganttEvent) / 2));
                }

                return new Point(horizontal, (vertical + GetGanttEventHeight(ganttEvent)));
            }
        }

        private double GetGanttEventLeft(GanttEvent ganttEvent)
        {
            // Left edge in the parent line's coordinates; with ByGraphicsPosition the event's
            // HorizontalOffset is added, so the link follows where the event is drawn rather than
            // its Start time alone.
            double left = ganttEvent.ParentGanttLine.GetPositionInThisLine(ganttEvent.Start);
            if (ganttEvent.LinkPositionStrategy == PositionStrategy.ByGraphicsPosition)
            {
                left += ganttEvent.HorizontalOffset;
            }
            return left;
        }

        private double GetGanttEventRight(GanttEvent ganttEvent, double? left)
        {
            // With ByGraphicsPosition the right edge is a left edge plus the width the event
            // recommends for the span up to End's position from the parent control's converter; a
            // given left, from the Middle case, is reused.
            if (ganttEvent.LinkPositionStrategy == PositionStrategy.ByGraphicsPosition)
            {
                if (left != null)
                {
                    return (left.Value + ganttEvent.RecommendWidthInParentLine(this.ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ganttEvent.End) - left.Value));
                }

                // Without a given left, the start is recomputed from the converter plus
                // HorizontalOffset; singular events request the parent line's SingularEventWidth
                // instead of the span to End.
                double realLeft = this.ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ganttEvent.Start) + ganttEvent.HorizontalOffset;
                if (ganttEvent.IsSingular)
                {
                    return (realLeft + ganttEvent.RecommendWidthInParentLine(ganttEvent.ParentGanttLine.SingularEventWidth));
                }

                return (realLeft + ganttEvent.RecommendWidthInParentLine(this.ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(ganttEvent.End) - realLeft));
            }
            else
            {
                // Otherwise the right edge is End's position in the parent line, with no offset
                // and no recommended width.
                return ganttEvent.ParentGanttLine.GetPositionInThisLine(ganttEvent.End);
            }
        }

        private static double GetDoubleValue(double value)
        {
            if (double.IsNaN(value))
            {
                return 0;
            }
            else
            {
                return value;
            }
        }

        private static double GetGanttEventHeight(GanttEvent ganttEvent)
        {
            // Height is taken from an explicit Height, then a positive ActualHeight, then the
            // parent line's rendered height, so an event not yet measured still yields a bottom
            // edge.
            if (double.IsNaN(ganttEvent.Height) == false)
            {
                return ganttEvent.Height;
            }
            else if (ganttEvent.ActualHeight > 0)
            {
                return ganttEvent.ActualHeight;
            }
            else
            {
                return ganttEvent.ParentGanttLine.RenderSize.Height;
            }
        }

        /// <summary>
        /// Clamps the waist into 0..1: 1.5 becomes 1.0 and -0.2 becomes 0.0. NaN fails both
        /// comparisons and is returned unchanged.
        /// </summary>
        private static object OnOrthogonalWaistPropertyCoerced(DependencyObject d, object value)
        {
            var newValue = (double)value;
            if (newValue > 1)
            {
                return 1.0;
            }
            if (newValue < 0)
            {
                return 0.0;
            }
            return newValue;
        }
    }
}
