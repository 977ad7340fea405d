namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using Helpers;
    using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
    using Transaction;

    /// <summary>
    /// An adorner to display a rotate handle for an element.
    /// </summary>
    internal class RotationOverlay : DiagramElementOverlay
    {
        // Target angle of rotation and tolerance.
        // Applying a sticking angle class to these angles so that drag the angle line, there can be a sticky effect.
        private const double StickingAngle = 45;
        /// <summary>
        /// Angles within 5 degrees of a multiple of 45 snap to that multiple. See FixAngle.
        /// </summary>
        private const double StickingAngleTolerance = 5;

        private Thumb _rotateThumb = null;
        private System.Windows.Shapes.Line _rotateBar = null;
        private RotationCenterShape _rotateCenter;
        private RotateTransform _rcRotateTransform;

        private UIElement _previewElement;
        private double _rotateAngle;

        /// <summary>
        /// Initializes a new instance of the RotationOverlay class.
        /// </summary>
        /// <param name="service">The selection overlay service used to create this overlay.</param>
        public RotationOverlay(ISelectionOverlayService service)
            : base(service)
        {
        }

        /// <summary>
        /// Displays the overlay.
        /// </summary>
        /// <param name="layer">The layer in which to display this overlay.</param>
        protected override void DisplayUI(DiagramLayer layer)
        {
            // If there's already a thumb on, don't do anything
            if (_rotateThumb != null)
            {
                return;
            }

            _rotateThumb = ThumbHelper.CreateRegularRotateThumb();
            _rotateThumb.Cursor = DiagramCursors.RotateInit;
            _rotateThumb.IsHitTestVisible = true;
            _rotateThumb.Focusable = true;
            _rotateThumb.Width = 10;
            _rotateThumb.Height = 10;

            _rotateBar = new Line();
            _rotateBar.Stroke = System.Windows.Media.Brushes.DarkSlateGray;
            _rotateBar.StrokeThickness = 1;

            // Rotate bar need to link perfectly between control point and thumb.
            Point controlPointActual = AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, 0));
            Point thumbOrigin = AdornedPointToDiagramCoordinates(new System.Windows.Point(AdornedWidth / 2, -20));
            _rotateBar.X1 = 0;
            _rotateBar.Y1 = 0;
            _rotateBar.X2 = controlPointActual.X - thumbOrigin.X;
            _rotateBar.Y2 = controlPointActual.Y - thumbOrigin.Y;

            layer.AddElement(_rotateBar, thumbOrigin);
            // The thumb is shifted by half its fixed 10 x 10 size to centre it on the bar's end.
            layer.AddElement(_rotateThumb, thumbOrigin - new Vector(_rotateThumb.Width / 2, _rotateThumb.Height / 2));

            // Add drag event handlers
            _rotateThumb.KeyUp += new KeyEventHandler(this._rotateThumb_KeyUp);
            _rotateThumb.DragStarted += new DragStartedEventHandler(this.RotateThumb_DragStarted);
            _rotateThumb.DragDelta += new DragDeltaEventHandler(this.RotateThumb_DragDelta);
            _rotateThumb.DragCompleted += new DragCompletedEventHandler(this.RotateThumb_DragCompleted);

            // Must run after both elements exist because it iterates Adorners.
            SetVisibility();
        }

        /// <summary>
        /// Hides the adorner.
        /// </summary>
        /// <param name="layer">The layer in which to hide the element.</param>
        protected override void HideUI(DiagramLayer layer)
        {
            if (_rotateThumb != null)
            {
                layer.RemoveElement(_rotateThumb);

                // remove event handlers
                _rotateThumb.KeyUp -= new KeyEventHandler(this._rotateThumb_KeyUp);
                _rotateThumb.DragStarted -= new DragStartedEventHandler(this.RotateThumb_DragStarted);
                _rotateThumb.DragDelta -= new DragDeltaEventHandler(this.RotateThumb_DragDelta);
                _rotateThumb.DragCompleted -= new DragCompletedEventHandler(this.RotateThumb_DragCompleted);
                _rotateThumb = null;
            }
            if (_rotateBar != null)
            {
                layer.RemoveElement(_rotateBar);
                _rotateBar = null;
            }
        }

        /// <summary>
        /// Updates the adorner.
        /// </summary>
        /// <param name="layer">The layer in which to update the element.</param>
        protected override void UpdateUI(DiagramLayer layer)
        {
            if (_rotateThumb != null)
            {
                // Rotate bar need to link perfectly between control point and thumb.
                Point controlPointActual = AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, 0));
                Point thumbOrigin = AdornedPointToDiagramCoordinates(new System.Windows.Point(AdornedWidth / 2, -20));
                _rotateBar.X1 = 0;
                _rotateBar.Y1 = 0;
                _rotateBar.X2 = controlPointActual.X - thumbOrigin.X;
                _rotateBar.Y2 = controlPointActual.Y - thumbOrigin.Y;

                layer.PositionElement(_rotateBar, thumbOrigin);
                layer.PositionElement(_rotateThumb, thumbOrigin - new Vector(_rotateThumb.Width / 2, _rotateThumb.Height / 2));

                SetVisibility();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the adorner can be displayed on the element.
        /// </summary>
        protected override bool CanDisplay
        {
            get
            {
                return Editor.CanRotateElement(AdornedElement);
            }
        }

        /// <summary>
        /// Gets a collection of visuals for use as ths overlay.
        /// </summary>
        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                if (_rotateThumb != null)
                {
                    yield return _rotateThumb;
                }

                if (_rotateBar != null)
                {
                    yield return _rotateBar;
                }
            }
        }

        private void _rotateThumb_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape ends the drag without rotating the real element. Only the preview and the
            // centre marker are removed.
            if (e.Key == Key.Escape)
            {
                this.FinishDragging();
            }
        }

        private void RotateThumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            // The real element changes only on completion. Until then only this preview rotates.
            this._previewElement = ImagingHelper.CreatePreviewElement(this.AdornedElement, true);

            this.Editor.OverlayLayer.AddElement(this._previewElement, this.AdornedTopLeft);

            // Starting angle. Completion applies only the difference from it.
            _rotateAngle = Editor.GetElementRotation(AdornedElement);

            _rotateThumb.Cursor = DiagramCursors.Rotating;

            // Use a rotate transform for the rotation center symbol
            this._rcRotateTransform = new RotateTransform { Angle = Editor.GetElementRotation(this.AdornedElement) };
            TransformGroup transformGroup = new TransformGroup();
            transformGroup.Children.Add(this._rcRotateTransform);
            this._rotateCenter = new RotationCenterShape { RenderTransform = transformGroup };
            // The shape's geometry is centred on (0, 0), so placing it at the element's middle
            // centres the cross there.
            this.Editor.OverlayLayer.AddElement(this._rotateCenter, this.AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, AdornedHeight / 2)));
        }

        private void RotateThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (_previewElement == null)
            {
                return;
            }
            // Passing 0 as the current angle returns an absolute target angle, not a step.
            // Rotating by "target minus current preview angle" then sets the preview to exactly
            // that angle.
            double angle = GetDeltaDraggedAngle(Editor, GetRotationCenter(), 0, AdornedFlipAxis);
            angle = FixAngle(angle);

            // Recorded under the GUI category, apart from the final rotation of the real element.
            using (TransactionContext tc1 = new TransactionContext(Editor.TransactionManager, "Rotating", ApplicationServices.RecordCategoryEnum.GUI))
            {
                try
                {
                    Editor.RotateElement(_previewElement, angle - Editor.GetElementRotation(_previewElement));
                }
                catch
                {
                    tc1.AbortTransaction();
                    throw;
                }
            }

            // Update the transform for the rotation center symbol
            this._rcRotateTransform.Angle = Editor.GetElementRotation(this._previewElement);
        }

        private void RotateThumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (_previewElement == null)
            {
                return;
            }
            // A rotation of almost zero is skipped, so a click without a real turn changes
            // nothing.
            if (!(Editor.GetElementRotation(_previewElement) - _rotateAngle).IsRoughlyZero())
            {
                Editor.RotateElement(AdornedElement, Editor.GetElementRotation(_previewElement) - _rotateAngle);
            }

            FinishDragging();
        }

        private double FixAngle(double angle)
        {
            // Normalises first so negative inputs snap too, e.g. -30 becomes 330.
            angle = ((angle % 360) + 360) % 360;
            // Example with 45 and tolerance 5: 47 has remainder 2 and snaps down to 45. 42 has
            // remainder 42, 3 short of 45, so it snaps up to 45. 20 stays 20. 358 snaps up to 360,
            // not 0.
            double remainder = angle % StickingAngle;
            if (remainder <= (StickingAngleTolerance))
            {
                return angle - remainder;
            }
            if (StickingAngle - remainder <= (StickingAngleTolerance))
            {
                return angle + StickingAngle - remainder;
            }
            return angle;
        }

        private Point GetRotationCenter()
        {
            // The rotation centre is relative to the element's size. (0.5, 0.5) on a 100 x 40
            // element gives (50, 20) before mapping to the diagram.
            Point adornedCenter = Editor.GetElementRotationCenter(this.AdornedElement);
            adornedCenter.X *= AdornedWidth;
            adornedCenter.Y *= AdornedHeight;
            return AdornedPointToDiagramCoordinates(adornedCenter);
        }

        private void FinishDragging()
        {
            // Called both by Escape and on completion. It assumes DragStarted has created the
            // centre marker.
            this._rotateThumb.Cursor = DiagramCursors.RotateInit;
            this.Editor.OverlayLayer.RemoveElement(this._rotateCenter);
            // Remove preview element from OverLay Layer;
            if (_previewElement != null)
            {
                this.Editor.OverlayLayer.RemoveElement(_previewElement);
                this._previewElement = null;

                Diagram diagram = this.Editor;
                diagram.Unselect(this.AdornedElement);
                diagram.Select(this.AdornedElement);
            }
        }

        private void SetVisibility()
        {
            System.Windows.Visibility vis = Visibility.Hidden;
            // Half the width threshold, so the rotate handle stays visible on smaller elements
            // than the resize handles.
            if (Editor.ZoomScale * AdornedWidth > Editor.MinElementWidthToHideAdorner / 2)
            {
                vis = Visibility.Visible;
            }

            foreach (UIElement element in this.Adorners)
            {
                element.Visibility = vis;
            }
        }

        /// <summary>
        /// Helper function that calculates the current rotation angle which is applied to a diagram mouse event,
        /// taking flipping into account. This should be used whenever mouse events relative to adorner objects
        /// are processed and thus distances in physical screen coordinates are converted into a delta angle.
        /// </summary>
        /// <param name="diagram">The diagram object.</param>
        /// <param name="rotatedCenter">The rotated center location returned from diagram.</param>
        /// <param name="currentAngle">Objects current angle.</param>
        /// <param name="flipAxis">The axis of flip.</param>
        /// <returns>Resulting angle.</returns>
        public static double GetDeltaDraggedAngle(Diagram diagram, Point rotatedCenter, double currentAngle, FlipAxis flipAxis)
        {
            return RotationOverlay.GetDeltaDraggedAngle(System.Windows.Point.Subtract(diagram.PrimaryLayer.GetMousePositionInLayerCoordinates(), rotatedCenter), currentAngle, flipAxis);
        }

        /// <summary>
        /// Helper function that calculates the current rotation angle which is applied to a diagram mouse event,
        /// taking flipping into account. This should be used whenever mouse events relative to adorner objects
        /// are processed and thus distances in physical screen coordinates are converted into a delta angle.
        /// </summary>
        /// <param name="panelProjection">Vector from the rotation center to the mouse position.</param>
        /// <param name="currentAngle">The current angle.</param>
        /// <param name="flipAxis">The axis of flip.</param>
        /// <returns>Resulting angle.</returns>
        private static double GetDeltaDraggedAngle(Vector panelProjection, double currentAngle, FlipAxis flipAxis)
        {
            double angle = 0;

            // A vertical vector would divide by zero in Atan. With screen Y pointing down,
            // positive Y is 90 degrees.
            if (panelProjection.X == 0)
            {
                angle = panelProjection.Y > 0 ? 90 : 270;
            }
            else if (panelProjection.X > 0)
            {
                angle = Math.Atan(panelProjection.Y / panelProjection.X) * 180 / Math.PI;
            }
            else
            {
                // Atan covers only -90 to 90 degrees. Adding 180 for negative X covers the left
                // half, so the angle runs from -90 to 270.
                angle = Math.Atan(panelProjection.Y / panelProjection.X) * 180 / Math.PI + 180;
            }

            // The handle sits above the centre, so 90 is added to make "mouse straight up" equal
            // 0. For example, (0, -10) gives 270 + 90, and % 360 leaves 0. With a vertical flip
            // the handle sits below, so 90 is subtracted instead: (0, 10) gives 90 - 90 = 0.
            if (flipAxis == FlipAxis.Vertical || flipAxis == FlipAxis.Both)
            {
                return (angle - 90 - currentAngle) % 360;
            }
            else
            {
                return (angle + 90 - currentAngle) % 360;
            }
        }

        /// <summary>
        /// Shape used as the rotation center
        /// </summary>
        private class RotationCenterShape : Shape
        {
            /// <summary>
            /// The cross is 10 x 10 and centred on its own origin.
            /// </summary>
            static readonly Size Size = new Size(10, 10);

            private PathGeometry _geometry;

            public RotationCenterShape()
            {
            }

            protected override Geometry DefiningGeometry
            {
                get
                {
                    if (_geometry == null)
                    {
                        ConstructGeometry();
                    }
                    return _geometry;
                }
            }

            private void ConstructGeometry()
            {
                // A default stroke is set only if none was given, because the lines are unfilled
                // and would otherwise be invisible.
                if (Stroke == null)
                {
                    Stroke = System.Windows.Media.Brushes.Green;
                }

                PathFigure pathFigure1 = new PathFigure();
                pathFigure1.IsClosed = false;
                pathFigure1.IsFilled = false;
                pathFigure1.StartPoint = new Point(0, -Size.Height / 2);

                LineSegment lineSegment1 = new LineSegment(new Point(0, Size.Height / 2), true);
                pathFigure1.Segments.Add(lineSegment1);

                PathFigure pathFigure2 = new PathFigure();
                pathFigure2.IsClosed = false;
                pathFigure2.IsFilled = false;
                pathFigure2.StartPoint = new Point(-Size.Width / 2, 0);

                LineSegment lineSegment2 = new LineSegment(new Point(Size.Width / 2, 0), true);
                pathFigure2.Segments.Add(lineSegment2);

                PathGeometry geometry = new PathGeometry();
                geometry.Figures.Add(pathFigure1);
                geometry.Figures.Add(pathFigure2);

                _geometry = geometry;
            }
        }
    }
}
