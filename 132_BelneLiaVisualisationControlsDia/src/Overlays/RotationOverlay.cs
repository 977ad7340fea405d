/*
 * Shows a rotation handle above a selected diagram element and turns mouse drags on it into
 * rotations. DisplayUI adds a short bar and a small thumb at the element's top edge, UpdateUI
 * moves them as the element changes, and HideUI removes them and detaches the handlers. During a
 * drag, a preview copy on the overlay layer is rotated and snapped near multiples of 45 degrees.
 * Only on completion is the net angle applied to the real element, and Escape discards the
 * preview. The angle comes from the mouse position relative to the element's rotation center.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;
using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{
  /// <summary>
  /// Rotation UI Adorner.
  /// </summary>
  /// <remarks>This class is internal and should not be used in any diagram consumers.</remarks>
  internal class RotationOverlay : DiagramElementOverlay
  {
#pragma warning disable 1591

    #region Private Fields
    
    /// <summary>
    /// FixAngle snaps any angle within 5 degrees of a multiple of 45 onto that multiple.
    /// </summary>
    private const double StickingAngle = 45;
    private const double StickingAngleTolerance = 5;

    private Thumb _rotateThumb;
    private Line _rotateBar;
    private RotationCenterShape _rotateCenter;
    private RotateTransform _rcRotateTransform;
    private UIElement _previewElement;
    /// <summary>
    /// Holds the element's rotation when the drag began; DragCompleted applies only the difference
    /// from it to the real element.
    /// </summary>
    private double _rotateAngle;
    
    #endregion 

    #region Constructors

    public RotationOverlay(ISelectionOverlayService service) : base(service)
    {
    }

    #endregion

    #region Protected Overrides

    /// <summary>
    /// Displays the UI.
    /// </summary>
    protected override void DisplayUI(DiagramLayer layer)
    {
      // No new thumb needed
      if (_rotateThumb != null)
        return;

      // The handle is created once, because a repeated DisplayUI call returns before this point,
      // so elements and handlers are not added twice.
      _rotateThumb = ThumbHelper.CreateRegularRotateThumb();
      _rotateThumb.Cursor = DiagramCursors.RotateInit;
      _rotateThumb.IsHitTestVisible = true;
      WpfInterop.SetFocusable(_rotateThumb, true);
      _rotateThumb.Width = 10;
      _rotateThumb.Height = 10;

      _rotateBar = new Line();
      _rotateBar.Stroke = Brushes.DarkSlateGray;
      _rotateBar.StrokeThickness = 1;

      // Both ends are computed in the element's own coordinates, at the top-centre point and a
      // point 20 units above it, and then mapped to diagram coordinates, so the bar follows the
      // element's rotation and flip.
      Point newStartOffscreen = AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, 0));
      Point newEndOffscreen = AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, -20));

      // The line is placed at its outer end, so it starts at (0,0) and ends at the vector back to
      // the element's top edge.
      _rotateBar.X1 = 0;
      _rotateBar.Y1 = 0;
      _rotateBar.X2 = newStartOffscreen.X - newEndOffscreen.X;
      _rotateBar.Y2 = newStartOffscreen.Y - newEndOffscreen.Y;

      layer.AddElement(_rotateBar, newEndOffscreen);
      // Subtracting half of the 10x10 size centres the thumb on the outer end of the bar.
      layer.AddElement(_rotateThumb, newEndOffscreen.Subtract(new Vector(_rotateThumb.Width / 2, _rotateThumb.Height / 2)));

      _rotateThumb.KeyUp += _rotateThumb_KeyUp;
      _rotateThumb.DragStarted += RotateThumb_DragStarted;
      _rotateThumb.DragDelta += RotateThumb_DragDelta;
      _rotateThumb.DragCompleted += RotateThumb_DragCompleted;

      SetVisibility();
    }

    protected override void HideUI(DiagramLayer layer)
    {
      if (_rotateThumb != null)
      {
        layer.RemoveElement(_rotateThumb);

        _rotateThumb.KeyUp -= _rotateThumb_KeyUp;
        _rotateThumb.DragStarted -= RotateThumb_DragStarted;
        _rotateThumb.DragDelta -= RotateThumb_DragDelta;
        _rotateThumb.DragCompleted -= RotateThumb_DragCompleted;
        _rotateThumb = null;
      }

      if (_rotateBar != null)
      {
        layer.RemoveElement(_rotateBar);
        _rotateBar = null;
      }
    }

    /// <summary>
    /// Updates the UI.
    /// </summary>
    protected override void UpdateUI(DiagramLayer layer)
    {
      // There is nothing to move until DisplayUI has created the handle; the bar is used without a
      // check because it is created together with the thumb.
      if (_rotateThumb == null)
        return;

      Point newStartOffscreen = AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, 0));
      Point newEndOffscreen = AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, -20));

      _rotateBar.X1 = 0;
      _rotateBar.Y1 = 0;
      _rotateBar.X2 = newStartOffscreen.X - newEndOffscreen.X;
      _rotateBar.Y2 = newStartOffscreen.Y - newEndOffscreen.Y;
      layer.PositionElement(_rotateBar, newEndOffscreen);
      layer.PositionElement(_rotateThumb, newEndOffscreen.Subtract(new Vector(_rotateThumb.Width / 2, _rotateThumb.Height / 2)));

      SetVisibility();
    }

    protected override bool CanDisplay
    {
      get { return Editor.CanRotateElement(AdornedElement); }
    }

    /// <summary>
    /// Yields the thumb and then the bar, skipping whichever is null; SetVisibility reaches both
    /// through this property.
    /// </summary>
    public override IEnumerable<UIElement> Adorners
    {
      get
      {
        if (_rotateThumb != null) yield return _rotateThumb;
        if (_rotateBar != null) yield return _rotateBar;
      }
    }

    private void _rotateThumb_KeyUp(object sender, KeyEventArgs e)
    {
      // Escape ends the drag without rotating the element: FinishDragging clears the preview, so
      // the remaining DragDelta and DragCompleted calls return early.
      if (e.Key == Key.Escape)
        FinishDragging();
    }

    private void RotateThumb_DragStarted(object sender, DragStartedEventArgs e)
    {
      // The preview copy is what turns during the drag; the adorned element is left untouched
      // until DragCompleted.
      _previewElement = ImagingHelper.CreatePreviewElement(AdornedElement, true);
      Editor.OverlayLayer.AddElement(_previewElement, AdornedTopLeft);

      _rotateAngle = Editor.GetElementRotation(AdornedElement);
      _rotateThumb.Cursor = DiagramCursors.Rotating;

      _rcRotateTransform = new RotateTransform
                             {
                               Angle = Editor.GetElementRotation(AdornedElement)
                             };

      var transformGroup = new TransformGroup();
      transformGroup.Children.Add(_rcRotateTransform);

      _rotateCenter = new RotationCenterShape
                        {
                          RenderTransform = transformGroup
                        };
      // The crosshair starts at the element's current angle and is placed at the centre of the
      // element's box.
      Editor.OverlayLayer.AddElement(_rotateCenter, AdornedPointToDiagramCoordinates(new Point(AdornedWidth / 2, AdornedHeight / 2)));
    }

    private void RotateThumb_DragDelta(object sender, DragDeltaEventArgs e)
    {
      if (_previewElement == null)
        return;
      
      // Passing 0 as the current angle makes the result absolute, with 0 meaning the mouse is
      // straight above the center. FixAngle then normalises and snaps the result.
      double absoluteAngle = GetDeltaDraggedAngle(Editor, GetRotationCenter(), 0, AdornedFlipAxis);
      absoluteAngle = FixAngle(absoluteAngle);

      using (TransactionContext tx = new TransactionContext(Editor.TransactionManager, "Rotating"))
      {
        try
        {
          // RotateElement takes a relative angle, so the preview is turned by the target minus its
          // present rotation; for example, a target of 90 with the preview at 60 turns it by 30.
          // On failure the transaction is aborted before the exception propagates.
          Editor.RotateElement(_previewElement, (absoluteAngle - Editor.GetElementRotation(_previewElement)));
        }
        catch
        {
          tx.AbortTransaction();
          throw;
        }
      }
      // Keeps the crosshair turned in step with the preview.
      _rcRotateTransform.Angle = Editor.GetElementRotation(_previewElement);
    }

    private void RotateThumb_DragCompleted(object sender, DragCompletedEventArgs e)
    {
      if (_previewElement == null)
        return;

      // This is the net rotation of the drag; for example, a start of 30 and a preview at 75 give
      // 45. A roughly zero difference skips the real element, so a click without movement changes
      // nothing.
      double angleDiff = Editor.GetElementRotation(_previewElement) - _rotateAngle;

      if (!GeometryHelper.IsRoughlyZero(angleDiff))
      {
        Editor.RotateElement(AdornedElement, Editor.GetElementRotation(_previewElement) - _rotateAngle);
      }
      FinishDragging();
    }

    /// <summary>
    /// Changes the calulated angle to one which is 'sticking' on nice positions 
    /// which are divisible by the sticking angle. The sticking only works if the
    /// angle is in the range 'sticking angle' +-tolerance
    /// </summary>
    private double FixAngle(double angle)
    {
      // Make the result in the range <0-360>
      angle = (angle % 360 + 360) % 360;
      // For example, 93 leaves 3, which is within tolerance, and snaps down to 90. 87 leaves 42,
      // which is 3 short of 45, and snaps up to 90. 330 leaves 15 and is kept. 358 snaps up to
      // 360, so the result can be 360 as well as 0.
      double tmp = angle % StickingAngle;
      if (tmp <= StickingAngleTolerance)
      {
        return angle - tmp;
      }
      else if (StickingAngle - tmp <= StickingAngleTolerance)
      {
        return angle + StickingAngle - tmp;
      }
      return angle;
    }

    private Point GetRotationCenter()
    {
      Point currentRotationCenter = Editor.GetElementRotationCenter(AdornedElement);
      // The stored center is scaled by the element size, so it is read as a fraction; for example,
      // (0.5, 0.5) on a 100x40 element becomes (50, 20) before it is mapped to diagram
      // coordinates.
      currentRotationCenter.X *= AdornedWidth;
      currentRotationCenter.Y *= AdornedHeight;

      return AdornedPointToDiagramCoordinates(currentRotationCenter);
    }

    private void FinishDragging()
    {

      _rotateThumb.Cursor = DiagramCursors.RotateInit;
      Editor.OverlayLayer.RemoveElement(_rotateCenter);

      if (_previewElement != null)
      {
        Editor.OverlayLayer.RemoveElement(_previewElement);
        _previewElement = null;
        Editor.Unselect(AdornedElement);
        Editor.Select(AdornedElement);
      }
    }

    private void SetVisibility()
    {
      Visibility visibility = Visibility.Collapsed;
      // The handles show only when the element's on-screen width is more than half the editor's
      // hide threshold; for example, a zoom of 0.5 and a width of 80 give 40, which is visible
      // when the threshold is below 80.
      if (Editor.ZoomScale * AdornedWidth > Editor.MinElementWidthToHideAdorner / 2)
      {
        visibility = Visibility.Visible;
      }

      foreach (UIElement adorner in Adorners)
      {
        adorner.Visibility = visibility;
      }
    }

    #region RotationCenterShape

    /// <summary>
    /// Draws a crosshair marking the rotation center as two 10-unit lines crossing at the origin,
    /// so the point where it is added becomes its middle.
    /// </summary>
    private class RotationCenterShape : Shape
    {
      private static readonly Size Size = new Size(10, 10);
      private PathGeometry _geometry;

      #region Constructors

      public RotationCenterShape() {}

      #endregion

      #region Properties

      protected override Geometry DefiningGeometry
      {
        get
        {
          // The geometry is built once on first use and then cached; a stroke still unset at that
          // moment defaults to green.
          if (_geometry == null)
            ConstructGeometry();
          return _geometry;
        }
      }

      #endregion

      #region Private Methods

      private void ConstructGeometry()
      {
        if (Stroke == null)
        {
          Stroke = Brushes.Green;
        }

        var verticalLine = new PathFigure();
        verticalLine.IsClosed = false;
        verticalLine.IsFilled = false;
        verticalLine.StartPoint = new Point(0, -Size.Height / 2);
        verticalLine.Segments.Add(new LineSegment { Point = new Point(0, Size.Height / 2) });
        var horizontalLine = new PathFigure();
        horizontalLine.IsClosed = false;
        horizontalLine.IsFilled = false;
        horizontalLine.StartPoint = new Point(-Size.Width / 2, 0);
        horizontalLine.Segments.Add(new LineSegment { Point = new Point(Size.Width / 2, 0) });

        PathGeometry pathGeometry = new PathGeometry();
        pathGeometry.Figures.Add(verticalLine);
        pathGeometry.Figures.Add(horizontalLine);

        _geometry = pathGeometry;
      }

      #endregion 
    }

    #endregion

    #endregion

    #region Public Static Methods

    public static double GetDeltaDraggedAngle(Diagram diagram, Point rotatedCenter, double currentAngle, FlipAxis flipAxis)
    {
      // The mouse position is converted to layer coordinates so that it can be compared with the
      // center, which is in diagram coordinates.
      Point mousePosition = diagram.PrimaryLayer.VisualCoordinatesToLayerCoordinates(Mouse.GetPosition(diagram.PrimaryLayer));
      Vector panelProjection = mousePosition.Subtract(rotatedCenter);

      return GetDeltaDraggedAngle(panelProjection, currentAngle, flipAxis);
    }

    #endregion

    #region Private Static Methods

    private static double GetDeltaDraggedAngle(Vector panelProjection, double currentAngle, FlipAxis flipAxis)
    {
      // Now compute the angle
      double absoluteAngle = 0;
      // The angle is measured clockwise from the positive x axis, because y grows downward.
      // Vertical vectors are handled separately to avoid dividing by zero, and a zero vector falls
      // to 270. For X < 0, adding 180 moves atan's (-90, 90) range into (90, 270).
      if (panelProjection.X == 0)
      {
        absoluteAngle = panelProjection.Y > 0 ? 90 : 270;
      }
      else if (panelProjection.X > 0)
      {
        absoluteAngle = Math.Atan(panelProjection.Y / panelProjection.X) * 180.0 / Math.PI;
      }
      else // X < 0
      {
        absoluteAngle = Math.Atan(panelProjection.Y / panelProjection.X) * 180.0 / Math.PI + 180.0;
      }

      // The 90-degree shift makes straight up, (0, -1), read as 0, since 270 + 90 = 360 and 360 %
      // 360 = 0. With a vertical flip, straight down reads as 0. C# % keeps the sign, so results
      // can be negative; for example, (1, -1) when flipped gives -45 - 90 = -135.
      if (flipAxis == FlipAxis.Vertical || flipAxis == FlipAxis.Both)
      {
        return (absoluteAngle - 90 - currentAngle) % 360;
      }

      return (absoluteAngle + 90 - currentAngle) % 360;
    }

    #endregion
  }
}
