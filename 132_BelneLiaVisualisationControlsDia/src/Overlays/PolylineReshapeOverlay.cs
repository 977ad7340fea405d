/*
 * Lets the user reshape a polyline or polygon by dragging diamond thumbs placed on every vertex
 * and on the midpoint of every segment. DisplayUI creates both thumb sets, UpdateUI repositions
 * them and HideUI detaches and removes them. While a thumb is dragged, two dashed lines preview
 * the new edges. When the drag ends, the vertex is moved or a new vertex is inserted, and the
 * element is shifted so the untouched points stay in place. Undo and redo records are then added
 * through a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.Visualisation.Controls.DiagramEditor;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{
    public sealed class PolylineReshapeOverlay : DiagramElementOverlay
    {
        /// <summary>
        /// The shape being edited; every thumb position is computed from its Points.
        /// </summary>
        private PolylineShape _polyline;
        /// <summary>
        /// One thumb per vertex, kept in the same order as _polyline.Points so that a thumb's list
        /// index is its point index.
        /// </summary>
        private IList<Thumb> _pointThumbs;
        /// <summary>
        /// One thumb per segment; entry i sits on the segment from point i to point i + 1.
        /// </summary>
        private IList<Thumb> _midThumbs;
        /// <summary>
        /// Center of the dragged thumb in diagram coordinates at drag start; the preview lines are
        /// drawn relative to it.
        /// </summary>
        private Point _oldPoint;
        /// <summary>
        /// Dashed preview from the previous vertex to the dragged point; null when there is no
        /// previous vertex or no drag is in progress.
        /// </summary>
        private Line _line1;
        private Line _line2;
        /// <summary>
        /// Bounding rectangle of the points at drag start, compared with the new one at drag end to
        /// work out how far the element must move.
        /// </summary>
        private Rect _currentRect;

        public PolylineReshapeOverlay(PolylineShape polyline) : base(polyline)
        {
            _polyline = polyline;
            _line1 = null;
            _line2 = null;
            _pointThumbs = new List<Thumb>();
            _midThumbs = new List<Thumb>();
        }

        protected override void DisplayUI(DiagramLayer layer)
        {
            Rect finalRect = GetFinalRect();
            int i;
            Thumb thumb;
            for (i = 0; i < _polyline.Points.Count; i++)
            {
                thumb = CreatePointThumb();
                _pointThumbs.Add(thumb);
                layer.AddElement(thumb, CalcPointThumbPosition(finalRect, i, thumb));
            }
            // A closed shape has as many segments as points, counting the wrap-around edge; an
            // open one has one fewer (4 points give 4 or 3 mid thumbs).
            for (i = 0; i < (_polyline.IsClosed ? _polyline.Points.Count : _polyline.Points.Count - 1); i++)
            {
                var thumb1 = CreateMidThumb();
                _midThumbs.Add(thumb1);
                layer.AddElement(thumb1, CalcMidThumbPosition(finalRect, i, thumb1));
            }
        }

        protected override void HideUI(DiagramLayer layer)
        {
            // Handlers are detached before removal so that removed thumbs no longer call into this
            // overlay.
            for (int i = 0; i < _pointThumbs.Count; i++)
            {
                var thumb = _pointThumbs[i];
                thumb.DragStarted -= pointThumb_DragStarted;
                thumb.DragDelta -= pointThumb_DragDelta;
                thumb.DragCompleted -= pointThumb_DragCompleted;
                layer.RemoveElement(thumb);
            }
            _pointThumbs.Clear();
            for (int i = 0; i < _midThumbs.Count; i++)
            {
                var thumb = _midThumbs[i];
                thumb.DragStarted -= midThumb_DragStarted;
                thumb.DragDelta -= midThumb_DragDelta;
                thumb.DragCompleted -= midThumb_DragCompleted;
                layer.RemoveElement(thumb);
            }
            _midThumbs.Clear();
        }

        protected override void UpdateUI(DiagramLayer layer)
        {
            Rect finalRect = GetFinalRect();
            int i;
            Thumb thumb;
            // Assumes both thumb lists still match the current point count, indexing them by point
            // and segment.
            for (i = 0; i < _polyline.Points.Count; i++)
            {
                thumb = _pointThumbs[i];
                layer.PositionElement(thumb, CalcPointThumbPosition(finalRect, i, thumb));
            }
            for (i = 0; i < (_polyline.IsClosed ? _polyline.Points.Count : _polyline.Points.Count - 1); i++)
            {
                var thumb1 = _midThumbs[i];
                layer.PositionElement(thumb1, CalcMidThumbPosition(finalRect, i, thumb1));
            }
        }

        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                foreach (var thumb in _pointThumbs)
                {
                    yield return thumb;
                }
                foreach (var thumb in _midThumbs)
                {
                    yield return thumb;
                }
            }
        }

        private Rect GetFinalRect()
        {
            return RegionHelper.GetRectFromPoints(_polyline.Points);
        }

        /// <summary>
        /// Wraps the indexes -1 and Count so that neighbours of the first and last vertex can be
        /// looked up on closed shapes. With 4 points, -1 maps to 3 and 4 maps to 0; any other index
        /// is used unchanged.
        /// </summary>
        private Point GetPoint(int pointIndex)
        {
            if (pointIndex == -1)
            {
                pointIndex = _polyline.Points.Count - 1;
            }
            else if (pointIndex == _polyline.Points.Count)
            {
                pointIndex = 0;
            }
            return _polyline.Points[pointIndex];
        }

        private Point CalcPointThumbCenter(Rect finalRect, int pointIndex, Thumb thumb)
        {
            // Points are made relative to the bounding box's top-left corner before
            // AdornedPointToDiagramCoordinates maps them onto the diagram.
            return AdornedPointToDiagramCoordinates(CorrectPoint(GetPoint(pointIndex),
                GeometryHelper.TopLeft(finalRect)));
        }

        private Point CalcMidThumbCenter(Rect finalRect, int pointIndex, Thumb thumb)
        {
            return AdornedPointToDiagramCoordinates(CorrectPoint(
                GetMidPoint(GetPoint(pointIndex), GetPoint(pointIndex + 1)), GeometryHelper.TopLeft(finalRect)));
        }

        /// <summary>
        /// Moves from the thumb's center to its top-left corner, so an 8x8 thumb is placed 4 units
        /// left of and 4 units above its center.
        /// </summary>
        private Point CalcPointThumbPosition(Rect finalRect, int pointIndex, Thumb thumb)
        {
            return GeometryHelper.Subtract(CalcPointThumbCenter(finalRect, pointIndex, thumb),
                new Vector(thumb.Width / 2, thumb.Height / 2));
        }

        private Point CalcMidThumbPosition(Rect finalRect, int pointIndex, Thumb thumb)
        {
            return GeometryHelper.Subtract(CalcMidThumbCenter(finalRect, pointIndex, thumb),
                new Vector(thumb.Width / 2, thumb.Height / 2));
        }

        /// <summary>
        /// Returns targetPoint relative to originalPoint; for example, (30,50) relative to (10,20)
        /// gives (20,30).
        /// </summary>
        private static Point CorrectPoint(Point targetPoint, Point originalPoint)
        {
            Vector vector = GeometryHelper.Subtract(targetPoint, originalPoint);
            return new Point(vector.X, vector.Y);
        }

        private static Point GetMidPoint(Point point1, Point point2)
        {
            return new Point((point1.X + point2.X) / 2, (point1.Y + point2.Y) / 2);
        }

        private Thumb CreatePointThumb()
        {
            var thumb = ThumbHelper.CreateRegularDiamondThumb();
            thumb.Cursor = DiagramCursors.GrabHand;
            thumb.DragStarted += pointThumb_DragStarted;
            thumb.DragDelta += pointThumb_DragDelta;
            thumb.DragCompleted += pointThumb_DragCompleted;
            return thumb;
        }

        private Thumb CreateMidThumb()
        {
            var thumb = ThumbHelper.CreateRegularDiamondThumb();
            thumb.Cursor = DiagramCursors.GrabHand;
            thumb.DragStarted += midThumb_DragStarted;
            thumb.DragDelta += midThumb_DragDelta;
            thumb.DragCompleted += midThumb_DragCompleted;
            return thumb;
        }

        private Line CreateLine(Point startPoint, Point endPoint)
        {
            var line = new Line()
            {
                X1 = startPoint.X,
                Y1 = startPoint.Y,
                X2 = endPoint.X,
                Y2 = endPoint.Y,
            };
            line.Stroke = _polyline.Stroke;
            line.StrokeThickness = _polyline.StrokeThickness;
            // The 1,1 dash pattern makes the preview lines dashed, so they stand apart from the
            // solid shape.
            line.StrokeDashArray = new DoubleCollection { 1, 1 };
            return line;
        }

        private void pointThumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            int pointIndex = _pointThumbs.IndexOf(thumb);
            _currentRect = GetFinalRect();
            _oldPoint = CalcPointThumbCenter(_currentRect, pointIndex, thumb);
            // The first vertex of an open polyline has no previous neighbour, so no _line1 is
            // drawn for it; on closed shapes GetPoint wraps to the last vertex.
            if (pointIndex != 0 || _polyline.IsClosed)
            {
                Point startPoint = CalcPointThumbCenter(_currentRect, pointIndex - 1, thumb);
                _line1 = CreateLine(startPoint, _oldPoint);
                Editor.OverlayLayer.AddElement(_line1);
            }
            // Likewise, the last vertex of an open polyline has no following neighbour, so no
            // _line2 is drawn for it.
            if (pointIndex != _polyline.Points.Count - 1 || _polyline.IsClosed)
            {
                Point endPoint = CalcPointThumbCenter(_currentRect, pointIndex + 1, thumb);
                _line2 = CreateLine(_oldPoint, endPoint);
                Editor.OverlayLayer.AddElement(_line2);
            }
        }

        /// <summary>
        /// Only the preview moves during the drag; the thumb's delta is added in diagram
        /// coordinates because the lines live on the overlay layer.
        /// </summary>
        private void pointThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Vector deltaVector = new Vector(e.HorizontalChange, e.VerticalChange);
            Point newPoint = GeometryHelper.Add(_oldPoint, deltaVector);
            if (_line1 != null)
            {
                _line1.X2 = newPoint.X;
                _line1.Y2 = newPoint.Y;
            }
            if (_line2 != null)
            {
                _line2.X1 = newPoint.X;
                _line2.Y1 = newPoint.Y;
            }
        }

        private void pointThumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (_line1 != null)
            {
                Editor.OverlayLayer.RemoveElement(_line1);
            }
            if (_line2 != null)
            {
                Editor.OverlayLayer.RemoveElement(_line2);
            }
            _line1 = null;
            _line2 = null;

            Thumb thumb = sender as Thumb;
            int pointIndex = _pointThumbs.IndexOf(thumb);
            Vector deltaVector = new Vector(e.HorizontalChange, e.VerticalChange);
            // Rotates the screen delta back by the element's rotation so it applies in the shape's
            // own point space. For a rotation of 90, a delta of (10,0) becomes (0,-10). deltaX is
            // saved because X is overwritten before Y is computed.
            double radian = -AdornedRotation * Math.PI / 180;
            double deltaX = deltaVector.X;
            deltaVector.X = Math.Cos(radian) * deltaX - Math.Sin(radian) * deltaVector.Y;
            deltaVector.Y = Math.Sin(radian) * deltaX + Math.Cos(radian) * deltaVector.Y;
            Point oldPoint = GetPoint(pointIndex);
            Point newPoint = GeometryHelper.Add(GetPoint(pointIndex), deltaVector);
            // The bounding rectangle is read again after the change, since moving a vertex can
            // move its top-left corner.
            _polyline.ReplacePoint(pointIndex, newPoint);
            _polyline.UpdateLayout();
            Rect newRect = GetFinalRect();
            Point oldPosition = Diagram.GetElementPosition(_polyline);
            // If the rectangle's top-left moved from (10,20) to (5,20), the element is moved by
            // (-5,0). This keeps the other vertices at the same place on the diagram.
            Point newPosition = GeometryHelper.Add(oldPosition, GeometryHelper.Subtract(GeometryHelper.TopLeft(newRect), GeometryHelper.TopLeft(_currentRect)));

            // The point change has already been made; the transaction wraps the repositioning and
            // records undo (old point and old position) and redo (new point and new position).
            using (TransactionContext transaction = new TransactionContext(Editor.TransactionManager, _polyline.IsClosed ? "Reshape polygon" : "Reshape polyline"))
            {
                Editor.PositionElement(_polyline, newPosition);
                if (transaction.ShouldCreateChangeRecord)
                {
                    transaction.AddChangeRecord(()
                            =>
                            {
                                _polyline.ReplacePoint(pointIndex, oldPoint);
                                Editor.PositionElement(_polyline, oldPosition);
                            }, ()
                            =>
                            {
                                _polyline.ReplacePoint(pointIndex, newPoint);
                                Editor.PositionElement(_polyline, newPosition);
                            });
                }
            }
        }

        private void midThumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            int pointIndex = _midThumbs.IndexOf(thumb);
            _currentRect = GetFinalRect();
            // The preview is anchored at the segment midpoint and drawn to its two end vertices,
            // so it shows the segment being split in two.
            _oldPoint = CalcMidThumbCenter(_currentRect, pointIndex, thumb);
            var startPoint = CalcPointThumbCenter(_currentRect, pointIndex, thumb);
            _line1 = CreateLine(startPoint, _oldPoint);
            Editor.OverlayLayer.AddElement(_line1);
            var endPoint = CalcPointThumbCenter(_currentRect, pointIndex + 1, thumb);
            _line2 = CreateLine(_oldPoint, endPoint);
            Editor.OverlayLayer.AddElement(_line2);
        }

        /// <summary>
        /// Unlike the vertex handlers, both lines are always set here, because midThumb_DragStarted
        /// always creates both.
        /// </summary>
        private void midThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Vector deltaVector = new Vector(e.HorizontalChange, e.VerticalChange);
            Point newPoint = GeometryHelper.Add(_oldPoint, deltaVector);
            _line1.X2 = newPoint.X;
            _line1.Y2 = newPoint.Y;
            _line2.X1 = newPoint.X;
            _line2.Y1 = newPoint.Y;
        }

        private void midThumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            Editor.OverlayLayer.RemoveElement(_line1);
            Editor.OverlayLayer.RemoveElement(_line2);
            _line1 = null;
            _line2 = null;

            Thumb thumb = sender as Thumb;
            int pointIndex = _midThumbs.IndexOf(thumb);
            Vector deltaVector = new Vector(e.HorizontalChange, e.VerticalChange);
            double radian = -AdornedRotation * Math.PI / 180;
            double deltaX = deltaVector.X;
            deltaVector.X = Math.Cos(radian) * deltaX - Math.Sin(radian) * deltaVector.Y;
            deltaVector.Y = Math.Sin(radian) * deltaX + Math.Cos(radian) * deltaVector.Y;
            // The new vertex is the segment's midpoint plus the rotated delta, inserted after
            // point pointIndex. On a closed shape, the last segment wraps to point 0.
            Point newPoint = GeometryHelper.Add(GetMidPoint(GetPoint(pointIndex), GetPoint(pointIndex + 1)), deltaVector);
            _polyline.InsertPoint(pointIndex + 1, newPoint);
            _polyline.UpdateLayout();

            // A vertex thumb and a mid thumb are inserted at pointIndex + 1 to keep both lists
            // aligned with the points and segments after the insertion.
            var pointNewThumb = CreatePointThumb();
            _pointThumbs.Insert(pointIndex + 1, pointNewThumb);
            Editor.OverlayLayer.AddElement(pointNewThumb);
            var midNewThumb = CreateMidThumb();
            _midThumbs.Insert(pointIndex + 1, midNewThumb);
            Editor.OverlayLayer.AddElement(midNewThumb);

            Rect newRect = GetFinalRect();
            Point oldPosition = Diagram.GetElementPosition(_polyline);
            Point newPosition = GeometryHelper.Add(oldPosition, GeometryHelper.Subtract(GeometryHelper.TopLeft(newRect), GeometryHelper.TopLeft(_currentRect)));

            using (TransactionContext transaction = new TransactionContext(Editor.TransactionManager, _polyline.IsClosed ? "Reshape polygon" : "Reshape polyline"))
            {
                Editor.PositionElement(_polyline, newPosition);
                if (transaction.ShouldCreateChangeRecord)
                {
                    transaction.AddChangeRecord(()
                            =>
                            {
                                // Undo removes the inserted vertex and restores the old position;
                                // redo inserts it again at the same index.
                                _polyline.RemovePoint(pointIndex + 1);
                                Editor.PositionElement(_polyline, oldPosition);
                            }, ()
                            =>
                            {
                                _polyline.InsertPoint(pointIndex + 1, newPoint);
                                Editor.PositionElement(_polyline, newPosition);
                            });
                }
            }
        }
    }
}
