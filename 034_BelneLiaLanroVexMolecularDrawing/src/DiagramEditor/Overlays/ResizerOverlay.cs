namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using Helpers;
    using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
    using Transaction;

    /// <summary>
    /// Adorner for showing when an element can be resized and for resizing that element.
    /// Inherits from DiagramElementOverlay.
    /// </summary>
    public class ResizerOverlay : DiagramElementOverlay
    {
        /// <summary>
        /// Rotate transform for the Thumb.
        /// </summary>
        protected RotateTransform RotateTransform
        {
            get;
            private set;
        }

        /// <summary>
        /// Scale transform for the thumb.
        /// </summary>
        protected ScaleTransform ScaleTransform
        {
            get;
            private set;
        }

        private Thumb _thumb = null;

        private bool _dragStarted = false;

        private UIElement _previewElement;

        private bool _horizontalFlipDone = false;
        private bool _verticalFlipDone = false;

        private Size oldSize;
        private FlipAxis oldFlipAxis;
        private double oldRotatedAngle;
        private Point oldPosition;

        /// <summary>
        /// Initializes a new instance of the ResizerOverlay class.
        /// </summary>
        /// <param name="service">The selection overlay service used to create this overlay.</param>
        /// <param name="location">The location on the adorned element to put the adorner.</param>
        public ResizerOverlay(ISelectionOverlayService service, ResizingAdornerLocation location)
            : base(service)
        {
            this.Location = location;
        }

        /// <summary>
        /// Show the adorner.
        /// Overrides the same method in the base class.
        /// </summary>
        /// <param name="layer">The layer in which to show the element.</param>
        protected override void DisplayUI(DiagramLayer layer)
        {
            Thumb thumb = ThumbControl;
            if (thumb != null)
            {
                thumb.Cursor = ThumbCursor;
                thumb.Visibility = ThumbVisibility;
                layer.AddElement(thumb, ThumbTopLeft);
            }
        }

        /// <summary>
        /// Hide the adorner.
        /// Overrides the same method in the base class.
        /// </summary>
        /// <param name="layer">The layer in which to hide the element.</param>
        protected override void HideUI(DiagramLayer layer)
        {
            if (_thumb != null)
            {
                layer.RemoveElement(_thumb);
                RemoveThumbEventHandlers();
            }

            _thumb = null;
        }

        /// <summary>
        /// Update the adorner for current changes.
        /// Overrides the same method in the base class.
        /// </summary>
        /// <param name="layer">The layer of the AdornedElement;  LayerToDiagramTransform can be use to map between coordinate systems.</param>
        protected override void UpdateUI(DiagramLayer layer)
        {
            // Ignore if the thumb is null
            Thumb thumb = this.ThumbControl;
            if (thumb != null)
            {
                RotateTransform.Angle = AdornedRotation;
                thumb.Cursor = ThumbCursor;
                thumb.Visibility = ThumbVisibility;
                layer.PositionElement(thumb, ThumbTopLeft);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this overlay can be displayed on the adorned element.
        /// </summary>
        protected override bool CanDisplay
        {
            get { return Editor.CanResizeElement(AdornedElement); }
        }

        /// <summary>
        /// Returns the handle's anchor in the element's own unrotated coordinates, e.g. RightMiddle
        /// on a 100 x 40 element gives (100, 20). Unknown locations fall back to the top-left
        /// corner.
        /// </summary>
        private System.Windows.Point GetLocationPoint(UIElement element)
        {
            double elementWidth = Editor.GetElementWidth(element);
            double elementHeight = Editor.GetElementHeight(element);

            switch (this.Location)
            {
                case ResizingAdornerLocation.TopLeft:
                    return new Point(0, 0);

                case ResizingAdornerLocation.TopRight:
                    return new Point(elementWidth, 0);

                case ResizingAdornerLocation.BottomLeft:
                    return new Point(0, elementHeight);

                case ResizingAdornerLocation.BottomRight:
                    return new Point(elementWidth, elementHeight);

                case ResizingAdornerLocation.TopMiddle:
                    return new Point(elementWidth / 2, 0);

                case ResizingAdornerLocation.BottomMiddle:
                    return new Point(elementWidth / 2, elementHeight);

                case ResizingAdornerLocation.LeftMiddle:
                    return new Point(0, elementHeight / 2);

                case ResizingAdornerLocation.RightMiddle:
                    return new Point(elementWidth, elementHeight / 2);

                default:
                    return new Point(0, 0);
            }
        }

        /// <summary>
        /// Gets the diagonal location point on the element that is being resized.
        /// </summary>
        /// <param name="element">For which to find a diagonal point.</param>
        /// <returns>Adorned element diagonal point.</returns>
        private Point GetLocationOppositePoint(UIElement element)
        {
            double elementWidth = Editor.GetElementWidth(element);
            double elementHeight = Editor.GetElementHeight(element);

            switch (this.Location)
            {
                case ResizingAdornerLocation.BottomRight:
                    return new System.Windows.Point(0, 0);

                case ResizingAdornerLocation.BottomLeft:
                    return new System.Windows.Point(elementWidth, 0);

                case ResizingAdornerLocation.TopRight:
                    return new System.Windows.Point(0, elementHeight);

                case ResizingAdornerLocation.TopLeft:
                    return new System.Windows.Point(elementWidth, elementHeight);

                case ResizingAdornerLocation.BottomMiddle:
                    return new System.Windows.Point(elementWidth / 2, 0);

                case ResizingAdornerLocation.TopMiddle:
                    return new System.Windows.Point(elementWidth / 2, elementHeight);

                case ResizingAdornerLocation.RightMiddle:
                    return new System.Windows.Point(0, elementHeight / 2);

                case ResizingAdornerLocation.LeftMiddle:
                    return new System.Windows.Point(elementWidth, elementHeight / 2);
                default:
                    return new System.Windows.Point(0, 0);
            }
        }

        /// <summary>
        /// Gets the cursor to display for the thumb.
        /// </summary>
        protected Cursor ThumbCursor
        {
            get
            {
                // Only four distinct cursors repeat with period four, so opposite handles share a
                // cursor, e.g. TopLeft and BottomRight both show SizeNWSE.
                Cursor[] cursors = new Cursor[] { Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE, Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE };

                // Handles are listed clockwise from TopLeft, 45 degrees apart. This makes "index
                // plus number of 45 degree steps" the handle that now sits where this one would
                // sit unrotated.
                List<ResizingAdornerLocation> locationOrder = new List<ResizingAdornerLocation>() { ResizingAdornerLocation.TopLeft, ResizingAdornerLocation.TopMiddle, ResizingAdornerLocation.TopRight, ResizingAdornerLocation.RightMiddle, ResizingAdornerLocation.BottomRight, ResizingAdornerLocation.BottomMiddle, ResizingAdornerLocation.BottomLeft, ResizingAdornerLocation.LeftMiddle };

                // The C# remainder keeps the sign of the dividend, so -30 % 360 is -30. Adding 360
                // maps it to 330 and keeps the value within 0 to 360.
                double rotatedAngleMod360 = this.AdornedRotation % 360;
                if (rotatedAngleMod360 < 0)
                {
                    rotatedAngleMod360 += 360;
                }

                // Each step covers a 45 degree sector centred on a multiple of 45. Angles from
                // 337.5 up to 360, and below 22.5, keep step 0.
                int cursorIndex = 0;
                if (rotatedAngleMod360 >= 22.5 && rotatedAngleMod360 < 67.5)
                {
                    cursorIndex = 1;
                }
                else if (rotatedAngleMod360 >= 67.5 && rotatedAngleMod360 < 112.5)
                {
                    cursorIndex = 2;
                }
                else if (rotatedAngleMod360 >= 112.5 && rotatedAngleMod360 < 157.5)
                {
                    cursorIndex = 3;
                }
                else if (rotatedAngleMod360 >= 157.5 && rotatedAngleMod360 < 202.5)
                {
                    cursorIndex = 4;
                }
                else if (rotatedAngleMod360 >= 202.5 && rotatedAngleMod360 < 247.5)
                {
                    cursorIndex = 5;
                }
                else if (rotatedAngleMod360 >= 237.5 && rotatedAngleMod360 < 292.5)
                {
                    cursorIndex = 6;
                }
                else if (rotatedAngleMod360 >= 292.5 && rotatedAngleMod360 < 337.5)
                {
                    cursorIndex = 7;
                }

                // Example: TopLeft (index 0) on an element rotated 90 degrees gives 0 + 2, which
                // is SizeNESW, the cursor of an upright TopRight handle.
                int archetypeIndex = locationOrder.IndexOf(this.Location) + cursorIndex;
                archetypeIndex = archetypeIndex % 8;     // So that we don't go off the end.

                return cursors[archetypeIndex];
            }
        }

        /// <summary>
        /// Gets the visibility of the thumb.
        /// </summary>
        protected System.Windows.Visibility ThumbVisibility
        {
            get
            {
                System.Windows.Visibility visibility = System.Windows.Visibility.Visible;
                // Locations outside the switch stay Visible.
                switch (this.Location)
                {
                    case ResizingAdornerLocation.TopLeft:
                    case ResizingAdornerLocation.TopRight:
                    case ResizingAdornerLocation.BottomLeft:
                    case ResizingAdornerLocation.BottomRight:
                        visibility = this.CornerAdornerVisibility;
                        break;
                    case ResizingAdornerLocation.TopMiddle:
                    case ResizingAdornerLocation.BottomMiddle:
                        visibility = this.TopAndBottomAdornerVisibility;
                        break;
                    case ResizingAdornerLocation.LeftMiddle:
                    case ResizingAdornerLocation.RightMiddle:
                        visibility = this.LeftAndRightAdornerVisibility;
                        break;
                }

                return visibility;
            }
        }

        /// <summary>
        /// Gets the Thumb for the adorner.
        /// </summary>
        public Thumb ThumbControl
        {
            get
            {
                // Created lazily so the thumb and its transforms exist before any caller reads
                // them. Handlers are attached once per created thumb, and HideUI clears the field
                // so the next read builds and wires a new one.
                if (_thumb == null)
                {
                    _thumb = CreateThumb();
                    AddThumbEventHandlers();
                }

                return _thumb;
            }
        }

        /// <summary>
        /// Gets the location of the adorner relative to the AdornedElement
        /// </summary>
        public ResizingAdornerLocation Location
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a collection of visuals for use as ths overlay.
        /// </summary>
        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                if (_thumb != null)
                {
                    yield return _thumb;
                }
            }
        }

        /// <summary>
        /// Create a shape for the thumb.
        /// </summary>
        /// <returns>The Thumb using a regular rectangle/ellipse thumb from ThumbHelper.</returns>
        protected Thumb CreateThumb()
        {
            // A location outside both groups leaves thumb null, and the next statement would then
            // throw.
            Thumb thumb = null;

            switch (this.Location)
            {
                case ResizingAdornerLocation.BottomMiddle:
                case ResizingAdornerLocation.RightMiddle:
                case ResizingAdornerLocation.LeftMiddle:
                case ResizingAdornerLocation.TopMiddle:
                    thumb = ThumbHelper.CreateRegularRectangleThumb();
                    break;
                case ResizingAdornerLocation.BottomLeft:
                case ResizingAdornerLocation.BottomRight:
                case ResizingAdornerLocation.TopLeft:
                case ResizingAdornerLocation.TopRight:
                    thumb = ThumbHelper.CreateRegularEllipseThumb();
                    break;
            }

            thumb.Focusable = true;
            thumb.IsHitTestVisible = true;
            // A centred origin makes the rotation and scale act about the middle of the handle, so
            // the handle stays centred on its anchor point.
            thumb.RenderTransformOrigin = new System.Windows.Point(0.5, 0.5);
            // These transforms are replaced on every CreateThumb. UpdateUI and ThumbTopLeft write
            // to RotateTransform, so they must run only after a thumb has been created.
            this.RotateTransform = new RotateTransform();
            this.ScaleTransform = new ScaleTransform();
            TransformGroup tGroup = new TransformGroup();
            tGroup.Children.Add(this.RotateTransform);
            tGroup.Children.Add(this.ScaleTransform);
            thumb.RenderTransform = tGroup;

            return thumb;
        }

        /// <summary>
        /// Gets the top left position of the thumb in diagram coordinates.
        /// </summary>
        protected Point ThumbTopLeft
        {
            get
            {
                // Side effect: reading this position also syncs the handle's rotation with the
                // element.
                this.RotateTransform.Angle = this.AdornedRotation;
                // The anchor is mapped into diagram space, then moved back by half the thumb size
                // so the handle's centre, not its corner, sits on the anchor.
                return this.Editor.ElementPointToDiagramCoordinates(this.AdornedElement, this.GetLocationPoint(this.AdornedElement)) - new Vector(this.ThumbControl.Width / 2, this.ThumbControl.Height / 2);
            }
        }

        /// <summary>
        /// Gets the visibility of the corner thumbs.
        /// </summary>
        protected System.Windows.Visibility CornerAdornerVisibility
        {
            get
            {
                // While dragging, the handle stays visible even if the preview gets small, so the
                // drag is not lost under the cursor.
                if (_dragStarted)
                {
                    return System.Windows.Visibility.Visible;
                }

                if (this.AdornedElement == null)
                {
                    return System.Windows.Visibility.Hidden;
                }

                Diagram diagram = this.Editor;
                if (diagram == null)
                {
                    return System.Windows.Visibility.Hidden;
                }

                // The factor 3 hides corners earlier than edge handles. With zoom 1 and a
                // threshold of 30, corners hide at a width of 10 or less, while top and bottom
                // handles hide only at 30 or less.
                if (diagram.ZoomScale * this.AdornedWidth * 3 <= diagram.MinElementWidthToHideAdorner || diagram.ZoomScale * this.AdornedHeight * 3 <= diagram.MinElementHeightToHideAdorner)
                {
                    return System.Windows.Visibility.Hidden;
                }

                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the visibility of the top and bottom thumbs.
        /// </summary>
        protected System.Windows.Visibility TopAndBottomAdornerVisibility
        {
            get
            {
                if (_dragStarted)
                {
                    return System.Windows.Visibility.Visible;
                }

                if (this.AdornedElement == null)
                {
                    return System.Windows.Visibility.Hidden;
                }

                Diagram diagram = this.Editor;
                if (diagram == null)
                {
                    return System.Windows.Visibility.Hidden;
                }

                // Top and bottom handles depend only on the on-screen width, and left and right
                // handles only on the height.
                if (diagram.ZoomScale * this.AdornedWidth <= diagram.MinElementWidthToHideAdorner)
                {
                    return System.Windows.Visibility.Hidden;
                }

                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the visibility of the left and right thumbs.
        /// </summary>
        protected System.Windows.Visibility LeftAndRightAdornerVisibility
        {
            get
            {
                if (_dragStarted)
                {
                    return System.Windows.Visibility.Visible;
                }

                if (this.AdornedElement == null)
                {
                    return System.Windows.Visibility.Hidden;
                }

                Diagram diagram = this.Editor;
                if (diagram == null)
                {
                    return System.Windows.Visibility.Hidden;
                }

                if (diagram.ZoomScale * this.AdornedHeight <= diagram.MinElementHeightToHideAdorner)
                {
                    return System.Windows.Visibility.Hidden;
                }

                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the inverse of the zoom scale, limited to a sensible range.
        /// </summary>
        protected double ScaleFactor
        {
            get
            {
                // Inverse of the zoom clamped to 0.4 to 2.5. Zoom 4 gives 0.25, raised to 0.4, and
                // zoom 0.2 gives 5, lowered to 2.5. A zoom of 0 gives infinity, which is also
                // clamped to 2.5.
                double scale = 1 / this.Editor.ZoomScale;
                double minScale = 0.4;
                double maxScale = 2.5;

                if (scale < minScale)
                {
                    scale = minScale;
                }
                else if (scale > maxScale)
                {
                    scale = maxScale;
                }

                return scale;
            }
        }

        private void Thumb_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape ends the drag without a transaction on the real element. Only the preview is
            // dropped.
            if (e.Key == Key.Escape && _dragStarted)
            {
                this.FinishDragging();
            }
        }

        private void Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Auto-scrolls while the left button is held, so dragging near the edge of the view
            // reveals more canvas. The value 10 is passed to ScrollPointIntoView as its
            // sensitivity.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                double sensitivity = 10;
                Point originPoint = Editor.GetMousePositionInCanvasCoordinates();
                Editor.ScrollPointIntoView(originPoint, sensitivity);
            }
        }

        /// <summary>
        /// Respond to drag start event
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">Arguments from the drag started event.</param>
        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            // Flip flags restart per drag because they track flips made to this drag's preview
            // only.
            _dragStarted = true;
            _horizontalFlipDone = false;
            _verticalFlipDone = false;

            // Snapshot compared in Thumb_DragCompleted to skip an undo entry when nothing changed.
            oldSize = Editor.GetElementSize(this.AdornedElement);
            oldFlipAxis = Editor.GetElementFlipAxis(this.AdornedElement);
            oldRotatedAngle = Editor.GetElementRotation(this.AdornedElement);
            oldPosition = Diagram.GetElementPosition(this.AdornedElement);

            // All live changes go to this preview copy. The real element is changed once, on
            // completion.
            this._previewElement = ImagingHelper.CreatePreviewElement(this.AdornedElement, false);

            this.Editor.OverlayLayer.AddElement(this._previewElement, this.AdornedTopLeft);
        }

        /// <summary>
        /// Respond to drag delta event.
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">Arguments from the drag delta event.</param>
        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Delta events can arrive after Escape has ended the drag. There is no preview then,
            // so they are ignored.
            if (_previewElement == null)
            {
                return;
            }
            UIElement element = _previewElement;

            FlipAxis flipAxis = Editor.GetElementFlipAxis(element);
            double angle = Editor.GetElementRotation(element);

            // Treated as the total offset since the drag started, not a step. It is added to the
            // starting size AdornedWidth and AdornedHeight, not to the preview's current size.
            Vector delta = new Vector(e.HorizontalChange, e.VerticalChange);

            if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // Ctrl means "don't snap"
                delta = this.SnapDragToGrid(delta);
            }

            // Normalises the sign so a positive component always means "grow". Dragging TopLeft up
            // and left gives negative changes that become positive. Middle handles zero the axis
            // they cannot change.
            switch (this.Location)
            {
                case ResizingAdornerLocation.BottomRight:
                    break;
                case ResizingAdornerLocation.BottomLeft:
                    delta.X *= -1;
                    break;
                case ResizingAdornerLocation.TopRight:
                    delta.Y *= -1;
                    break;
                case ResizingAdornerLocation.TopLeft:
                    delta.X *= -1;
                    delta.Y *= -1;
                    break;
                case ResizingAdornerLocation.BottomMiddle:
                    delta.X = 0;
                    break;
                case ResizingAdornerLocation.TopMiddle:
                    delta.X = 0;
                    delta.Y *= -1;
                    break;
                case ResizingAdornerLocation.RightMiddle:
                    delta.Y = 0;
                    break;
                case ResizingAdornerLocation.LeftMiddle:
                    delta.X *= -1;
                    delta.Y = 0;
                    break;
                default:
                    break;
            }

            // On a flipped element the screen direction of growth is reversed, so the normalised
            // delta is inverted again.
            if ((this.AdornedFlipAxis & FlipAxis.Horizontal) == FlipAxis.Horizontal)
            {
                delta.X *= -1;
            }
            if ((this.AdornedFlipAxis & FlipAxis.Vertical) == FlipAxis.Vertical)
            {
                delta.Y *= -1;
            }

            // Find the diagonal point position so can reorganize the diagram's element position later.
            var pointDiagonal = this.Editor.ElementPointToDiagramCoordinates(element, this.GetLocationOppositePoint(element));

            double fixX = this.AdornedWidth;
            double fixY = this.AdornedHeight;

            double newWidth = fixX;
            double newHeight = fixY;

            double thumbMinWidth = this.ThumbControl.DesiredSize.Width;

            // But we also see if the element will flip on resize, and make modifications.
            if (fixX + delta.X < -thumbMinWidth)
            {
                // The flag makes the flip happen once when the drag crosses over. The else branch
                // undoes it if the drag comes back, so the preview is never flipped twice on one
                // axis. The same angle * 2 rotation is applied both times.
                if (!_horizontalFlipDone)
                {
                    this.Editor.FlipElement(element, FlipAxis.Horizontal);
                    this.Editor.RotateElement(element, angle * 2);
                    _horizontalFlipDone = !_horizontalFlipDone;
                }
                newWidth = -delta.X - fixX;
            }
            else if (fixX + delta.X < thumbMinWidth)
            {
                newWidth = thumbMinWidth;
            }
            else
            {
                if (_horizontalFlipDone)
                {
                    this.Editor.FlipElement(element, FlipAxis.Horizontal);
                    this.Editor.RotateElement(element, angle * 2);
                    _horizontalFlipDone = !_horizontalFlipDone;
                }
                newWidth = fixX + delta.X;
            }

            // Vertical mirror of the width logic. It also uses the thumb width as its threshold.
            if (fixY + delta.Y < -thumbMinWidth)
            {
                if (!_verticalFlipDone)
                {
                    this.Editor.FlipElement(element, FlipAxis.Vertical);
                    this.Editor.RotateElement(element, angle * 2);
                    _verticalFlipDone = !_verticalFlipDone;
                }
                newHeight = -delta.Y - fixY;
            }
            else if (fixY + delta.Y < thumbMinWidth)
            {
                newHeight = thumbMinWidth;
            }
            else
            {
                if (_verticalFlipDone)
                {
                    this.Editor.FlipElement(element, FlipAxis.Vertical);
                    this.Editor.RotateElement(element, angle * 2);
                    _verticalFlipDone = !_verticalFlipDone;
                }
                newHeight = fixY + delta.Y;
            }

            // Preview changes are recorded under the GUI category, apart from the single "Resize"
            // transaction made on completion.
            using (TransactionContext tc1 = new TransactionContext(Editor.TransactionManager, "Resize", ApplicationServices.RecordCategoryEnum.GUI))
            {
                try
                {
                    Editor.SetElementWidth(element, newWidth);
                    Editor.SetElementHeight(element, newHeight);

                    // Here is the positioning part, which rearranges the diagram's element
                    // position. This logic is necessary, because the origin point is the center
                    // of the preview element. After resize over, the center does not change,
                    // the origin element of whole diagram has no impact on the center, so
                    // can't over resize the diagram. By this rearrange, the diagonal point
                    // position stays still. So the result is over resize the diagram.
                    Vector offset = Editor.ElementPointToDiagramCoordinates(element, this.GetLocationOppositePoint(element)) - pointDiagonal;

                    if (!offset.IsRoughlyZero())
                    {
                        Editor.PositionElement(element, Diagram.GetElementPosition(element) - offset);
                    }
                }
                catch
                {
                    tc1.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Respond to drag complete event, essentially the mouse up event.
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">Arguments of the completed drag event.</param>
        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (_previewElement == null)
            {
                return;
            }
            Size size = this.Editor.GetElementSize(_previewElement);
            FlipAxis axis = this.Editor.GetElementFlipAxis(_previewElement);
            double angle = this.Editor.GetElementRotation(_previewElement);
            Point pos = Diagram.GetElementPosition(_previewElement);

            // An unchanged drag, such as a click on the handle, ends without creating an undo
            // transaction.
            if (oldSize == size && oldFlipAxis == axis && oldRotatedAngle == angle && oldPosition == pos)
            {
                this.FinishDragging();
                return;
            }

            using (TransactionContext transactionContext = new TransactionContext(Editor.TransactionManager, "Resize"))
            {
                try
                {
                    double originalElementAngle = Editor.GetElementRotation(this.AdornedElement);
                    // XOR of the preview and original flip flags gives only the axes flipped
                    // during this drag. When there are none, the result is 0 and the extra
                    // rotation stays 0.
                    FlipAxis flip = Editor.GetElementFlipAxis(this._previewElement) ^ this.Editor.GetElementFlipAxis((this.AdornedElement));
                    double anotherAngle = 0;
                    if (flip == FlipAxis.Horizontal)
                    {
                        anotherAngle = 2 * originalElementAngle;
                    }
                    else if (flip == FlipAxis.Vertical)
                    {
                        anotherAngle = 2 * originalElementAngle;
                    }

                    // Size, flip, rotation and position are copied in this order inside one
                    // transaction, so a single undo reverts the whole resize.
                    this.Editor.SetElementSize(this.AdornedElement, this.Editor.GetElementSize(_previewElement));
                    this.Editor.FlipElement(this.AdornedElement, flip);
                    this.Editor.RotateElement(this.AdornedElement, anotherAngle);
                    this.Editor.PositionElement(this.AdornedElement, Diagram.GetElementPosition(_previewElement));
                }
                catch (System.Exception)
                {
                    transactionContext.AbortTransaction();
                    // The drag state and preview are cleared even when applying the change throws,
                    // so the overlay is not left stuck in dragging mode.
                    this.FinishDragging();
                    throw;
                }
            }

            // Reselecting runs only once the transaction has completed, so the resize is
            // committed before the overlays are rebuilt.
            this.FinishDragging();
        }

        /// <summary>
        /// Add the event handlers for the adorner.
        /// </summary>
        protected virtual void AddThumbEventHandlers()
        {
            Thumb adornerThumb = this.ThumbControl;

            if (adornerThumb != null)
            {
                adornerThumb.KeyUp += new KeyEventHandler(this.Thumb_KeyUp);
                adornerThumb.MouseMove += new System.Windows.Input.MouseEventHandler(this.Thumb_MouseMove);
                adornerThumb.DragStarted += new DragStartedEventHandler(this.Thumb_DragStarted);
                adornerThumb.DragDelta += new DragDeltaEventHandler(this.Thumb_DragDelta);
                adornerThumb.DragCompleted += new DragCompletedEventHandler(this.Thumb_DragCompleted);
            }
        }

        /// <summary>
        /// Remove the adorner's event handlers.
        /// </summary>
        protected virtual void RemoveThumbEventHandlers()
        {
            Thumb adornerThumb = this.ThumbControl;

            if (adornerThumb != null)
            {
                adornerThumb.KeyUp -= new KeyEventHandler(this.Thumb_KeyUp);
                adornerThumb.MouseMove -= new System.Windows.Input.MouseEventHandler(this.Thumb_MouseMove);
                adornerThumb.DragStarted -= new DragStartedEventHandler(this.Thumb_DragStarted);
                adornerThumb.DragDelta -= new DragDeltaEventHandler(this.Thumb_DragDelta);
                adornerThumb.DragCompleted -= new DragCompletedEventHandler(this.Thumb_DragCompleted);
            }
        }

        /// <summary>
        /// Snap the current drag vector (total drag) to the grid position defined either by the page, the element, or by the grid.
        /// </summary>
        /// <param name="dragVector">The current drag vector.</param>
        /// <returns>The drag vector snapped to the grid.</returns>
        protected Vector SnapDragToGrid(Vector dragVector)
        {
            // The handle's start point plus the drag is snapped, and the snapped point minus the
            // start point is returned. The handle lands on the grid even if the element's origin
            // is off-grid.
            Point originalPosition = this.Editor.ElementPointToDiagramCoordinates(this.AdornedElement, this.GetLocationPoint(this.AdornedElement));
            Point snappedPosition = this.Editor.SnapPointToGrid(originalPosition + dragVector);

            return snappedPosition - originalPosition;
        }

        private void FinishDragging()
        {
            // Guarded so a second call, for example Escape followed by DragCompleted, does
            // nothing.
            if (this._dragStarted)
            {
                this._dragStarted = false;

                if (_previewElement != null)
                {
                    // remove preview element from OverLay Layer
                    this.Editor.OverlayLayer.RemoveElement(_previewElement);

                    _previewElement = null;

                    // Update element adorner after resize
                    Diagram diagram = this.Editor;
                    // Unselecting and then selecting again rebuilds the overlays for the element's
                    // new bounds and rotation.
                    diagram.Unselect(this.AdornedElement);
                    diagram.Select(this.AdornedElement);
                }
            }
        }
    }
}
