/*
 * Shows one resize handle for a selected diagram element and turns drags on that handle into a
 * resize. The handle is a Thumb that is created on first use and placed at one of eight corner or
 * edge points chosen by Location. Its cursor and visibility follow the element's rotation and its
 * size on screen. A drag first records the element's size, flip, rotation and position, then adds
 * a preview copy to the overlay layer, and each drag step changes only that preview. When the drag
 * completes, the preview's state is copied to the real element in one transaction. Escape ends the
 * drag early by removing the preview, so later drag events do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

using System.Collections.Generic;
using BelneLia.WpfControls.DiagramEditor.Helpers;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Transaction;

namespace BelneLia.WpfControls.DiagramEditor.Overlays
{
    /// <summary>
    /// Implements resize functionality for any element
    /// </summary>
    public class ResizerOverlay : DiagramElementOverlay
    {
        /// <summary>
        /// Created by ThumbControl when first needed and set back to null by HideUI, so each time
        /// the overlay is shown again it gets a new thumb with its handlers attached once.
        /// </summary>
        private Thumb _thumb;

        /// <summary>
        /// True from DragStarted until FinishDragging. While it is set, the visibility getters
        /// always report Visible, so the handle being dragged never disappears when the element
        /// shrinks.
        /// </summary>
        private bool _dragStarted = false;
        /// <summary>
        /// Records whether the preview is currently mirrored on that axis because the drag went
        /// past the opposite edge. This lets the flip be applied once on crossing and undone once
        /// on crossing back, rather than on every delta.
        /// </summary>
        private bool _horizontalFlipDone = false;
        private bool _verticalFlipDone = false;

        /// <summary>
        /// The copy that is resized during the drag. The real element is not changed until
        /// DragCompleted, and null here makes DragDelta and DragCompleted return at once.
        /// </summary>
        private UIElement _previewElement;

        /// <summary>
        /// Taken at DragStarted. DragCompleted compares them with the preview to detect a drag that
        /// changed nothing.
        /// </summary>
        private Size oldSize;
        private FlipAxis oldFlipAxis;
        private double oldRotatedAngle;
        private Point oldPosition;

        /// <summary>
        /// Initialize a new instance of ResizerOverlay
        /// </summary>
        /// <param name="service">The <see cref="ISelectionOverlayService"/> that creates this overlay</param>
        /// <param name="location">Indicates the location of this adorner <see cref="ResizingAdornerLocation"/></param>
        public ResizerOverlay(ISelectionOverlayService service,
                              ResizingAdornerLocation location)
            : base(service)
        {
            Location = location;
        }

        /// <summary>
        /// Display UIs  
        /// </summary>
        /// <param name="layer">The <see cref="DiagramLayer"/> that contains this Adorner</param>
        protected override void DisplayUI(DiagramLayer layer)
        {
            // Reading ThumbControl creates the thumb and its RotateTransform if they do not exist
            // yet. ThumbTopLeft relies on that transform, so the property has to be read first.
            Thumb thumb = ThumbControl;
            if (thumb == null)
                return;

            thumb.Cursor = ThumbCursor;
            thumb.Visibility = ThumbVisibility;

            layer.AddElement(thumb, ThumbTopLeft);
        }


        /// <summary>
        /// Hide UIs
        /// </summary>
        /// <param name="layer">The <see cref="DiagramLayer"/> that contains this Adorner</param>
        protected override void HideUI(DiagramLayer layer)
        {
            // Handlers are detached only when a thumb exists. The field is then cleared so the
            // next display builds a new thumb.
            if (_thumb != null)
            {
                layer.RemoveElement(_thumb);
                RemoveThumbEventHandlers();
            }
            _thumb = null;
        }

        /// <summary>
        /// Updates UIs when the adorned UIElemen changes
        /// Called when the adorned element is resized, rotated, moved
        /// </summary>
        /// <param name="layer">The <see cref="DiagramLayer"/> that contains this Adorner</param>
        /// <remarks>
        /// Override this method to update location of your UIs.
        /// Remember to consider Diagram.ZoomScale when setting size
        /// </remarks>
        protected override void UpdateUI(DiagramLayer layer)
        {
            // Refreshes the angle, cursor and position after the adorned element moves, rotates or
            // resizes. The cursor is recomputed because its direction depends on the rotation.
            Thumb thumb = ThumbControl;
            if (thumb == null)
                return;

            RotateTransform.Angle = AdornedRotation;
            thumb.Cursor = ThumbCursor;
            thumb.Visibility = ThumbVisibility;

            layer.PositionElement(thumb, ThumbTopLeft);
        }

        protected override bool CanDisplay
        {
            // Whether this overlay is shown at all is left to the diagram's rule for the adorned
            // element.
            get { return Editor.CanResizeElement(AdornedElement); }
        }

        /// <summary>
        /// The list of UI elements in this Overlay.<br/>
        /// Used by framework to determine if a action on the UI element would
        /// be handled by this overlay rather than the adorned element.<br/>
        /// Override this property to return all UI elements that have specific
        /// handling in this overlay.
        /// </summary>
        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                // Reads the field and not ThumbControl, so listing the adorners never creates a
                // thumb as a side effect. The result is empty while no thumb exists.
                if (_thumb != null)
                    yield return _thumb;
                yield break;
            }
        }

        /// <summary>
        /// The thumb control that implements resizing 
        /// </summary>
        public Thumb ThumbControl
        {
            // Creates the thumb on first access and attaches its handlers right away, so a thumb
            // handed out by this property always has them.
            get
            {
                //creates thumb control on demand
                if (_thumb == null)
                {
                    _thumb = CreateThumb();
                    AddThumbEventHandlers();
                }

                return _thumb;
            }
        }

        /// <summary>
        /// The location of this overlay in the general view of the adorned element
        /// </summary>
        public ResizingAdornerLocation Location { get; private set; }

        // gets the location point of the thumb based on its location
        private Point GetLocationPoint(UIElement element)
        {
            // The returned point is in the element's own coordinates, from (0,0) to
            // (width,height). For example, a BottomRight handle on an 80×40 element returns
            // (80,40), and TopMiddle returns (40,0).
            double width = Editor.GetElementWidth(element);
            double height = Editor.GetElementHeight(element);

            switch (Location)
            {
                case ResizingAdornerLocation.TopLeft:
                    return new Point(0, 0);
                case ResizingAdornerLocation.TopRight:
                    return new Point(width, 0);
                case ResizingAdornerLocation.BottomLeft:
                    return new Point(0, height);
                case ResizingAdornerLocation.BottomRight:
                    return new Point(width, height);
                case ResizingAdornerLocation.TopMiddle:
                    return new Point(width / 2, 0);
                case ResizingAdornerLocation.BottomMiddle:
                    return new Point(width / 2, height);
                case ResizingAdornerLocation.LeftMiddle:
                    return new Point(0, height / 2);
                case ResizingAdornerLocation.RightMiddle:
                    return new Point(width, height / 2);
                default:
                    return new Point(0, 0);
            }
        }

        // gets the location point of the fixed point of the adorned element
        private Point GetLocationOppositePoint(UIElement element)
        {
            // Returns the point opposite the handle through the element's center, which stays
            // fixed while resizing. For example, BottomRight on an 80×40 element returns (0,0) and
            // LeftMiddle returns (80,20). A location not listed falls back to (0,0), as in
            // GetLocationPoint.
            double width = Editor.GetElementWidth(element);
            double height = Editor.GetElementHeight(element);

            switch (Location)
            {
                case ResizingAdornerLocation.BottomRight:
                    return new Point(0, 0);
                case ResizingAdornerLocation.BottomLeft:
                    return new Point(width, 0);
                case ResizingAdornerLocation.TopRight:
                    return new Point(0, height);
                case ResizingAdornerLocation.TopLeft:
                    return new Point(width, height);
                case ResizingAdornerLocation.BottomMiddle:
                    return new Point(width / 2, 0);
                case ResizingAdornerLocation.TopMiddle:
                    return new Point(width / 2, height);
                case ResizingAdornerLocation.RightMiddle:
                    return new Point(0, height / 2);
                case ResizingAdornerLocation.LeftMiddle:
                    return new Point(width, height / 2);
                default:
                    return new Point(0, 0);
            }
        }

        // The cursor for the thumb control
        protected Cursor ThumbCursor
        {
            get
            {
                // Picks the resize cursor by moving clockwise around the handle ring. The result
                // reflects where the handle appears on screen after rotation, not where it sits on
                // the unrotated element.
                Cursor thumbCursor = Cursors.SizeAll;

                // One cursor for each entry of the ring below, in the same clockwise order
                // starting at TopLeft. Opposite handles sit four steps apart and share a cursor.
                Cursor[] cursors = new Cursor[8]
                {
                    Cursors.SizeNWSE,
                    Cursors.SizeNS,
                    Cursors.SizeNESW,
                    Cursors.SizeWE,
                    Cursors.SizeNWSE,
                    Cursors.SizeNS,
                    Cursors.SizeNESW,
                    Cursors.SizeWE
                };

                List<ResizingAdornerLocation> betAddornerPos = new
                  List<ResizingAdornerLocation>(new ResizingAdornerLocation[]{
                    ResizingAdornerLocation.TopLeft,
                    ResizingAdornerLocation.TopMiddle,
                    ResizingAdornerLocation.TopRight,
                    ResizingAdornerLocation.RightMiddle,
                    ResizingAdornerLocation.BottomRight,
                    ResizingAdornerLocation.BottomMiddle,
                    ResizingAdornerLocation.BottomLeft,
                    ResizingAdornerLocation.LeftMiddle
                });

                // Brings the angle into 0 to 360. For example, -45 % 360 gives -45, and adding 360
                // gives 315.
                double _rotate = (AdornedRotation) % 360;
                if (_rotate < 0)
                    _rotate += 360;

                int intValue = 0;
                // Each step covers about 45 degrees, centered on a multiple of 45. Angles below
                // 22.5 or from 337.5 upward keep the step at 0, so no shift is applied.
                if (_rotate >= 22 + 0.5 && _rotate < 67 + 0.5)
                {
                    intValue = 1;
                }
                else if (_rotate >= 67 + 0.5 && _rotate < 112 + 0.5)
                {
                    intValue = 2;
                }
                else if (_rotate >= 112 + 0.5 && _rotate < 157 + 0.5)
                {
                    intValue = 3;
                }
                else if (_rotate >= 157 + 0.5 && _rotate < 202 + 0.5)
                {
                    intValue = 4;
                }
                else if (_rotate >= 202 + 0.5 && _rotate < 247 + 0.5)
                {
                    intValue = 5;
                }
                else if (_rotate >= 237 + 0.5 && _rotate < 292 + 0.5)
                {
                    intValue = 6;
                }
                else if (_rotate >= 292 + 0.5 && _rotate < 337 + 0.5)
                {
                    intValue = 7;
                }

                // Shifts the handle's ring position by the rotation step and wraps around at 8.
                // For example, TopRight (index 2) at 90 degrees gets step 2, so index 4 gives
                // SizeNWSE, the cursor of a bottom-right corner.
                int betIndex = betAddornerPos.IndexOf(Location) + intValue;
                betIndex = betIndex % 8;

                thumbCursor = cursors[betIndex];


                return thumbCursor;
            }
        }

        protected Visibility ThumbVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                // Corner handles, top and bottom handles, and side handles each follow their own
                // size rule. A location that is not listed stays Visible.
                switch (Location)
                {
                    case ResizingAdornerLocation.TopLeft:
                    case ResizingAdornerLocation.TopRight:
                    case ResizingAdornerLocation.BottomLeft:
                    case ResizingAdornerLocation.BottomRight:
                        visibility = CornerAdornerVisibility;
                        break;
                    case ResizingAdornerLocation.TopMiddle:
                    case ResizingAdornerLocation.BottomMiddle:
                        visibility = TopAndBottomAdornerVisibility;
                        break;
                    case ResizingAdornerLocation.LeftMiddle:
                    case ResizingAdornerLocation.RightMiddle:
                        visibility = LeftAndRightAdornerVisibility;
                        break;
                }

                return visibility;
            }
        }

        /// <summary>
        /// Create the thumbs
        /// </summary>
        protected Thumb CreateThumb()
        {
            Thumb thumb = null;

            switch (Location)
            {
                case ResizingAdornerLocation.TopLeft:
                case ResizingAdornerLocation.TopRight:
                case ResizingAdornerLocation.BottomLeft:
                case ResizingAdornerLocation.BottomRight:
                    {
                        // Corner handles are ellipses and edge handles are rectangles. The code
                        // after the switch assumes one of these branches ran.
                        thumb = ThumbHelper.CreateRegularEllipseThumb();
                    }
                    break;

                case ResizingAdornerLocation.TopMiddle:
                case ResizingAdornerLocation.BottomMiddle:
                case ResizingAdornerLocation.LeftMiddle:
                case ResizingAdornerLocation.RightMiddle:
                    {
                        thumb = ThumbHelper.CreateRegularRectangleThumb();
                    }
                    break;
            }

            thumb.Focusable = true;

            thumb.IsHitTestVisible = true;
            // Centering the origin makes the rotation and scale apply about the middle of the
            // thumb, so it stays centered on its anchor point.
            thumb.RenderTransformOrigin = new Point(0.5, 0.5);

            // Creating the transforms here ties their lifetime to this thumb. UpdateUI and
            // ThumbTopLeft change the angle in place rather than replacing the transform.
            RotateTransform = new RotateTransform();
            ScaleTransform = new ScaleTransform();
            TransformGroup transformGroup = new TransformGroup();
            transformGroup.Children.Add(RotateTransform);
            transformGroup.Children.Add(ScaleTransform);
            thumb.RenderTransform = transformGroup;

            return thumb;
        }

        protected RotateTransform RotateTransform { get; private set; }
        protected ScaleTransform ScaleTransform { get; private set; }

        protected Point ThumbTopLeft
        {
            get
            {
                // Converts the handle's local point to diagram coordinates and subtracts half the
                // thumb's size. This centers the thumb on the corner or edge point. For example, a
                // 10×10 thumb for a point at (200,50) is placed at (195,45).
                RotateTransform.Angle = AdornedRotation;
                Point point = Editor.ElementPointToDiagramCoordinates(AdornedElement, GetLocationPoint(AdornedElement))
                                   - new Vector(ThumbControl.Width / 2, ThumbControl.Height / 2);

                return point;
            }
        }

        protected Visibility CornerAdornerVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;

                // The handle being dragged is never hidden, even if the element shrinks below the
                // threshold during the drag.
                if (_dragStarted)
                    return Visibility.Visible;

                if (AdornedElement == null)
                    return Visibility.Hidden;

                Diagram d = Editor;
                if (d == null)
                    return Visibility.Hidden;

                // A corner handle hides when either scaled dimension, multiplied by 3, is at or
                // below the diagram's threshold. For example, at zoom 1 with width 10 and
                // threshold 40, 30 ≤ 40 hides it.
                if (((d.ZoomScale * AdornedWidth * 3 <= d.MinElementWidthToHideAdorner)) |
                   ((d.ZoomScale * AdornedHeight * 3 <= d.MinElementHeightToHideAdorner)))
                {
                    {
                        return Visibility.Hidden;
                    }
                }

                return visibility;
            }
        }

        protected Visibility TopAndBottomAdornerVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;

                if (_dragStarted)
                    return Visibility.Visible;

                if (AdornedElement == null)
                    return Visibility.Hidden;

                Diagram d = Editor;
                if (d == null)
                    return Visibility.Hidden;

                // Top and bottom handles depend only on the scaled width and use no factor of 3,
                // so they stay visible down to a smaller element than corners do.
                if ((d.ZoomScale * AdornedWidth <= d.MinElementWidthToHideAdorner))
                {
                    return Visibility.Hidden;
                }

                return visibility;
            }
        }

        protected Visibility LeftAndRightAdornerVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;

                if (_dragStarted)
                    return Visibility.Visible;

                if (AdornedElement == null)
                    return Visibility.Hidden;

                Diagram d = Editor;
                if (d == null)
                    return Visibility.Hidden;

                // Side handles depend only on the scaled height, compared directly with the height
                // threshold.
                if ((d.ZoomScale * AdornedHeight <= d.MinElementHeightToHideAdorner))
                {
                    return Visibility.Hidden;
                }

                return visibility;
            }
        }

        protected double ScaleFactor
        {
            get
            {
                // The inverse of the zoom, limited to the range 0.4 to 2.5. For example, zoom 4
                // gives 0.25, which is raised to 0.4, and zoom 0.2 gives 5, which is lowered to
                // 2.5.
                double scale = 1 / Editor.ZoomScale;
                double min = 0.4;
                double max = 2.5;

                if (scale < min)
                    scale = min;
                else if (scale > max)
                    scale = max;

                return scale;
            }
        }

        void Thumb_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape cancels the drag. FinishDragging removes the preview, so the DragDelta and
            // DragCompleted events that follow see a null preview and change nothing.
            if (e.Key == Key.Escape && _dragStarted)
            {
                FinishDragging();
            }
        }

        void Thumb_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is held, the canvas is scrolled to keep the pointer's position
            // in view, with 10 passed as the second argument.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                double d = 10;
                Point p0 = Editor.GetMousePositionInCanvasCoordinates();
                Editor.ScrollPointIntoView(p0, d);
            }
        }

        void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            _dragStarted = true;
            _horizontalFlipDone = false;
            _verticalFlipDone = false;

            // Records the element's state before any change. DragCompleted compares it with the
            // preview to skip a drag that changed nothing.
            oldSize = Editor.GetElementSize(AdornedElement);
            oldFlipAxis = Editor.GetElementFlipAxis(AdornedElement);
            oldRotatedAngle = Editor.GetElementRotation(AdornedElement);
            oldPosition = Diagram.GetElementPosition(AdornedElement);

            // The preview is placed at the adorned element's top-left. From then on every delta
            // resizes the preview, not the real element.
            _previewElement = ImagingHelper.CreatePreviewElement(AdornedElement, false);
            Editor.OverlayLayer.AddElement(_previewElement, AdornedTopLeft);
        }

        void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (_previewElement == null) return;

            UIElement previewElement = _previewElement;

            FlipAxis previewFlipAxis = Editor.GetElementFlipAxis(previewElement);
            double rotatedAngle = Editor.GetElementRotation(previewElement);

            // Holding either Ctrl key turns off grid snapping for this delta.
            Vector dragVector = new Vector(e.HorizontalChange, e.VerticalChange);
            if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                dragVector = SnapDragToGrid(dragVector);
            }
            switch (Location)
            {
                // Changes the sign of each axis so that a positive value always means the element
                // grows. For example, dragging the TopLeft handle 10 left gives X = -10, which
                // becomes +10. Edge handles also zero the axis they do not control.
                case ResizingAdornerLocation.TopLeft:
                    dragVector.X *= -1;
                    dragVector.Y *= -1;
                    break;
                case ResizingAdornerLocation.TopRight:
                    dragVector.Y *= -1;
                    break;
                case ResizingAdornerLocation.BottomLeft:
                    dragVector.X *= -1;
                    break;
                case ResizingAdornerLocation.TopMiddle:
                    dragVector.X = 0;
                    dragVector.Y *= -1;
                    break;
                case ResizingAdornerLocation.LeftMiddle:
                    dragVector.X *= -1;
                    dragVector.Y = 0;
                    break;
                case ResizingAdornerLocation.BottomMiddle:
                    dragVector.X = 0;
                    break;
                case ResizingAdornerLocation.RightMiddle:
                    dragVector.Y = 0;
                    break;
                default:
                    break;
            }

            // adjust the vector by element flip state
            if ((AdornedFlipAxis & FlipAxis.Horizontal) == FlipAxis.Horizontal)
            {
                // On a flipped element the local axes point the other way from the screen drag, so
                // the sign is reversed again for each flipped axis.
                dragVector.X *= -1;
            }
            if ((AdornedFlipAxis & FlipAxis.Vertical) == FlipAxis.Vertical)
            {
                dragVector.Y *= -1;
            }

            // This is the fixed opposite point of the preview in diagram coordinates before the
            // new size is applied. Its movement after resizing is undone below, so this side stays
            // in place.
            Point oldTopLeft = Editor.ElementPointToDiagramCoordinates(previewElement, GetLocationOppositePoint(previewElement));

            // The width and height come from the adorned element, which does not change until the
            // drag completes. Each delta is therefore applied to the size the element had when the
            // drag began.
            double width = AdornedWidth;
            double height = AdornedHeight;

            double newWidth = width;
            double newHeight = height;

            // The thumb's desired width is the smallest size allowed on both axes and also the
            // distance past the opposite edge at which a flip starts.
            double limitSize = ThumbControl.DesiredSize.Width;

            // Horizontal
            if (width + dragVector.X < -limitSize)
            {
                // The drag has passed the opposite edge by more than the limit, so the preview is
                // mirrored once and its width is measured from that edge. For example, with width
                // 100, limit 10 and X = -150, we get -50 < -10, so the preview flips and newWidth
                // = 150 - 100 = 50.
                if (!_horizontalFlipDone)
                {
                    Editor.FlipElement(previewElement, FlipAxis.Horizontal);
                    // Each flip is paired with a rotation by twice the angle the preview had at
                    // the start of this delta. Undoing the flip below uses the same pairing.
                    Editor.RotateElement(previewElement, rotatedAngle * 2);
                    _horizontalFlipDone = !_horizontalFlipDone;
                }
                newWidth = -dragVector.X - width;
            }
            else if (width + dragVector.X < limitSize)
            {
                // Between -limit and +limit the width is held at the limit rather than dropping
                // toward zero or below.
                newWidth = limitSize;
            }
            else
            {
                // The drag has come back past the edge, so an earlier flip is undone before
                // growing normally.
                if (_horizontalFlipDone)
                {
                    Editor.FlipElement(previewElement, FlipAxis.Horizontal);
                    Editor.RotateElement(previewElement, rotatedAngle * 2);
                    _horizontalFlipDone = !_horizontalFlipDone;
                }
                newWidth = width + dragVector.X;
            }

            // Vertical
            if (height + dragVector.Y < -limitSize)
            {
                // Follows the same rules as the horizontal case: flip past -limit, clamp below
                // +limit, otherwise grow, with the flip undone on return.
                if (!_verticalFlipDone)
                {
                    Editor.FlipElement(previewElement, FlipAxis.Vertical);
                    Editor.RotateElement(previewElement, rotatedAngle * 2);
                    _verticalFlipDone = !_verticalFlipDone;
                }
                newHeight = -dragVector.Y - height;
            }
            else if (height + dragVector.Y < limitSize)
            {
                newHeight = limitSize;
            }
            else
            {
                if (_verticalFlipDone)
                {
                    Editor.FlipElement(previewElement, FlipAxis.Vertical);
                    Editor.RotateElement(previewElement, rotatedAngle * 2);
                    _verticalFlipDone = !_verticalFlipDone;
                }
                newHeight = height + dragVector.Y;
            }

            // fix the position offset due to the size changes
            using (TransactionContext transactionContext = new TransactionContext(Editor.TransactionManager, "Resize", 257))
            {
                try
                {
                    // Once the new size is set, the fixed point is measured again. Any shift is
                    // taken off the preview's position, so the side opposite the handle stays put.
                    // For example, growing a TopLeft drag by 10 in width moves the fixed right
                    // edge 10 to the right, so the preview moves 10 to the left.
                    Editor.SetElementWidth(previewElement, newWidth);
                    Editor.SetElementHeight(previewElement, newHeight);

                    Point newTopLeft = Editor.ElementPointToDiagramCoordinates(previewElement, GetLocationOppositePoint(previewElement));
                    Vector offset = newTopLeft - oldTopLeft;

                    // The position is left as it is when the shift is roughly zero. This is the
                    // case for a BottomRight drag on an unrotated element, whose fixed point is
                    // the origin.
                    if (!GeometryHelper.IsRoughlyZero(offset))
                    {
                        Editor.PositionElement(previewElement, Diagram.GetElementPosition(previewElement) - offset);
                    }
                }
                catch
                {
                    // On failure the transaction is aborted before the exception is rethrown, so a
                    // half-applied resize step is not kept.
                    transactionContext.AbortTransaction();
                    throw;
                }
            }
        }

        void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (_previewElement == null) return;

            Size newSize = Editor.GetElementSize(_previewElement);
            FlipAxis newFlipAxis = Editor.GetElementFlipAxis(_previewElement);
            double newRotatingAngle = Editor.GetElementRotation(_previewElement);
            Point newPosition = Diagram.GetElementPosition(_previewElement);

            // A drag that ended where it started changes nothing and records no transaction. The
            // preview is still removed and the element reselected.
            if (oldSize == newSize &&
                oldFlipAxis == newFlipAxis &&
                oldRotatedAngle == newRotatingAngle &&
                oldPosition == newPosition)
            {
                FinishDragging();
                return;
            }

            using (TransactionContext transactionContext = new TransactionContext(Editor.TransactionManager, "Resize"))
            {
                try
                {
                    // XOR keeps only the axes whose flip state differs between preview and
                    // element. A flip on a single axis is paired with a rotation of twice the
                    // element's angle. When both axes differ, the result is Horizontal plus
                    // Vertical, so dd stays 0.
                    double f = Editor.GetElementRotation(AdornedElement);
                    FlipAxis ff = (FlipAxis)(Editor.GetElementFlipAxis(_previewElement) ^ Editor.GetElementFlipAxis(AdornedElement));
                    double dd = 0;
                    if (ff == FlipAxis.Horizontal) dd = 2 * f;
                    else if (ff == FlipAxis.Vertical) dd = 2 * f;

                    // Size, flip, rotation and position are copied in one transaction, so they are
                    // applied or undone together.
                    Editor.SetElementSize(AdornedElement, Editor.GetElementSize(_previewElement));
                    Editor.FlipElement(AdornedElement, ff);
                    Editor.RotateElement(AdornedElement, dd);
                    Editor.PositionElement(AdornedElement, Diagram.GetElementPosition(_previewElement));
                }
                catch (Exception)
                {
                    // The preview is removed even on failure, so the overlay does not keep a stale
                    // copy on screen before the exception is rethrown.
                    transactionContext.AbortTransaction();
                    FinishDragging();
                    throw;
                }

            }

            // Reselecting runs only once the transaction has completed, so the resize is
            // committed before the overlays are rebuilt.
            FinishDragging();


        }


        /// <summary>
        /// Called once right after the thumb is created. RemoveThumbEventHandlers detaches the same
        /// five handlers when the overlay hides.
        /// </summary>
        protected virtual void AddThumbEventHandlers()
        {
            Thumb thumb = ThumbControl;
            if (thumb == null)
                return;

            thumb.KeyUp += Thumb_KeyUp;

            thumb.MouseMove += Thumb_MouseMove;

            thumb.DragStarted += Thumb_DragStarted;

            thumb.DragDelta += Thumb_DragDelta;

            thumb.DragCompleted += Thumb_DragCompleted;
        }

        protected virtual void RemoveThumbEventHandlers()
        {
            // HideUI calls this only when a thumb exists, so reading ThumbControl here returns
            // that thumb and does not create a new one.
            Thumb thumb = ThumbControl;
            if (thumb == null)
                return;

            thumb.KeyUp -= Thumb_KeyUp;

            thumb.MouseMove -= Thumb_MouseMove;

            thumb.DragStarted -= Thumb_DragStarted;

            thumb.DragDelta -= Thumb_DragDelta;

            thumb.DragCompleted -= Thumb_DragCompleted;
        }


        protected Vector SnapDragToGrid(Vector dragVector)
        {
            // Snaps the handle's target point instead of the raw drag, and returns the snapped
            // offset from the handle's current point. For example, with the handle at (100,100), a
            // drag of (7,3) and a 10-unit grid that rounds to the nearest line, the target
            // (107,103) snaps to (110,100) and the result is (10,0).
            Point p0 = Editor.ElementPointToDiagramCoordinates(AdornedElement, GetLocationPoint(AdornedElement));
            Point p1 = Editor.SnapPointToGrid(p0 + dragVector);

            return (p1 - p0);
        }

        private void FinishDragging()
        {
            // The flag check makes a second call do nothing. This matters because Escape and
            // DragCompleted can both reach this method in one drag.
            if (_dragStarted)
            {
                _dragStarted = false;

                if (_previewElement != null)
                {
                    // Setting the preview to null here is what makes the drag events that follow
                    // return early.
                    Editor.OverlayLayer.RemoveElement(_previewElement);
                    _previewElement = null;
                    Diagram diagram = Editor;
                    diagram.Unselect(AdornedElement);
                    diagram.Select(AdornedElement);
                }
            }
        }
    }
}
