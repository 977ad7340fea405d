using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Media = System.Windows.Media;

using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{
	public class ResizerOverlay : DiagramElementOverlay
	{
		/// <summary>
		/// This member hosts the instance of the Thumb control, once created. 
		/// This member is set through the ThumbControl property. For more
		/// information, refer to the MSDN documentation for the Thumb class.
		/// </summary>
		private Thumb _thumb;
		/// <summary>
		/// This member is indicates if the drag procedure for the resizer thumb has started.
		/// </summary>
		private bool _dragStarted;
		/// <summary>
		/// This member hosts an instance of the UIElement that displays the preview element.
		/// </summary>
		private UIElement _previewElement;
		/// <summary>
		/// This member hosts a flag that indicates whether the horizontal flip has been done
		/// </summary>
		private bool _horizontalFlipDone;
		/// <summary>
		/// This member hosts a flag that indicates whether the vertical flip has been done
		/// </summary>
		private bool _verticalFlipDone;

		// These are copies of the element's initial values so that a change in the values
		// can be detected when dragging completes.  Sometimes the adorner is not
		// re-created so the original values will still be available
		private Size oldSize;
		private FlipAxis oldFlipAxis;
		private double oldRotatedAngle;
		private Point oldPosition;

		protected Media.RotateTransform RotateTransform { get; private set; }
  
		protected Media.ScaleTransform ScaleTransform { get; private set; }

		#region Constructor

		/// <summary>
		/// Constructor for our resizer overlays.  The Resizer overlay can operate in two ways -
		/// it can either work along with an existing control, or as a stand alone overlay (without
		/// a surrounding control).
		/// </summary>
		/// <param name="service">Reference to the Selection Overlay service.</param>
		/// <param name="location">Refers to the kind of resizer overlay to be created.  The location determines
		/// how the overlay behaves in relation to the element being resized.  e.g. if the location is for the
		/// top left corner, the dragging of the resizer will affect the top left corner of the element.</param>
		public ResizerOverlay(ISelectionOverlayService service, ResizingAdornerLocation location) :
			base(service)
		{
			Location = location;
		}

		#endregion

		#region Method Overrides

		/// <summary>
		/// This method is used to place the relavant parts of the overlay UI in the overlay layer.
		/// </summary>
		/// <param name="layer">Instance of the layer on which to place the UI.</param>
		protected override void DisplayUI(DiagramLayer layer)
		{
			var resizerThumb = this.ThumbControl;
			if (resizerThumb == null)
			{
				return;
			}
			resizerThumb.Cursor = ThumbCursor;
			resizerThumb.Visibility = ThumbVisibility;
			layer.AddElement(resizerThumb, ThumbTopLeft);
		}

		/// <summary>
		/// This method is used to remove the overlay UI from the overlay layer.
		/// </summary>
		/// <param name="layer">Instance of the layer from which to remove the overlay UI.</param>
		protected override void HideUI(DiagramLayer layer)
		{
			// The handlers are removed only for an existing thumb. Calling
			// RemoveThumbEventHandlers with _thumb null would create a new thumb through
			// ThumbControl.
			if (_thumb != null)
			{
				layer.RemoveElement(_thumb);
				RemoveThumbEventHandlers();
			}
			// Clearing the field makes the next ThumbControl access build a fresh thumb with new
			// transforms.
			_thumb = null;
		}

		/// <summary>
		/// This method is used to update the overlay UI.  This method is usually invoked after a 
		/// companion event is raised e.g. after the Size of the element has changed, the overlay
		/// needs to update it's UI.
		/// </summary>
		/// <param name="layer">Instance of the layer to update.</param>
		protected override void UpdateUI(DiagramLayer layer)
		{
			var resizerThumb = this.ThumbControl;
			if (resizerThumb == null)
			{
				return;
			}
			// The thumb rotates with the element so that the handle shapes align with its sides.
			RotateTransform.Angle = AdornedRotation;
			resizerThumb.Cursor = ThumbCursor;
			resizerThumb.Visibility = ThumbVisibility;
			layer.PositionElement(resizerThumb, ThumbTopLeft);
		}

		/// <summary>
		/// This property is used to stop display of the overlay based on some criteria.  
		/// The class inspects the element under the overlay, to decide whether display of the
		/// overlay should be stopped.  For example, if the element is quite small, and
		/// displaying the ResizingAdorner would impact the presentation, the ResizingAdorner
		/// asks us (by returning true from this method), not to display it's UI.
		/// </summary>
		protected override bool CanDisplay
		{
			get
			{
				return Editor.CanResizeElement(AdornedElement);
			}
		}

		/// <summary>
		/// Gets the collection of UI elements that the overlay is displaying.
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

		#endregion

		#region Implementation Methods/Properties

		/// <summary>
		/// Gets the thumb control used by the overlay.  Lazily creates one if the thumb
		/// control has not been created before.
		/// </summary>
		public Thumb ThumbControl
		{
			get
			{
				if (_thumb == null)
				{
					// The handlers are attached only after _thumb is assigned, because
					// AddThumbEventHandlers reads ThumbControl again. At that point it gets the
					// existing thumb and does not recurse.
					_thumb = CreateThumb();
					AddThumbEventHandlers();
				}
				return _thumb;
			}
		}

		/// <summary>
		/// Gets the location of the resizer relative to the overlay owner.
		/// </summary>
		public ResizingAdornerLocation Location { get; private set; }

		/// <summary>
		/// Resolves the point representing the resizer, on the element being resized,
		/// that is being moved along when the resizer is dragged.
		/// </summary>
		/// <param name="element">The element being resized.</param>
		/// <returns></returns>
		private Point GetLocationPoint(UIElement element)
		{
			double width = Editor.GetElementWidth(element);
			double height = Editor.GetElementHeight(element);

			// Note that the following values will all change if our base point ever becomes
			// something other than 0,0 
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
			}

			// A Location outside the eight known values falls back to the origin.
			return new Point(0, 0);
		}

		private Point GetLocationOppositePoint(UIElement element)
		{
			double width = Editor.GetElementWidth(element);
			double height = Editor.GetElementHeight(element);

			// Note that the following values will all change if our base point ever becomes
			// something other than 0,0 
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
			}

			// The opposite point is the mirror of GetLocationPoint through the element's centre.
			// The pinning step in Thumb_DragDelta depends on the two switches staying paired.
			return new Point(0, 0);
		}

		/// <summary>
		/// This property returns the cursor to be displayed by an instance of a resizer thumb,
		/// based on the kind of overlay/location.
		/// </summary>
		protected Cursor ThumbCursor
		{
			get
			{
				Cursor result = DiagramCursors.SizeAll;

				// just a convenient ordered list of the 8 possible resize locations
				List<ResizingAdornerLocation> locations = new List<ResizingAdornerLocation>(new ResizingAdornerLocation[]
                {
                    ResizingAdornerLocation.TopLeft, ResizingAdornerLocation.TopMiddle, ResizingAdornerLocation.TopRight,
                    ResizingAdornerLocation.RightMiddle, ResizingAdornerLocation.BottomRight, ResizingAdornerLocation.BottomMiddle, 
                    ResizingAdornerLocation.BottomLeft, ResizingAdornerLocation.LeftMiddle
                });

				// A list of cursors to use.  The cursor cycle order is chosen to match the orientation of the cursor
				// with the direction that its associated handle moves the side of the element.
				// e.g. when you grab the top middle handle, you'd expect it to move straight up/down, with the
				// cursor matching the direction of the movement.  Similarly when you grab the bottom right handle,
				// you'd expect it to move along a diagonal closer to the bottom right of the selected element.
				Cursor[] cursors = new Cursor[]
                {
                    Cursors.SizeNWSE, Cursors.SizeNS,  Cursors.SizeNESW, Cursors.SizeWE,
                    Cursors.SizeNWSE, Cursors.SizeNS,  Cursors.SizeNESW, Cursors.SizeWE
                };

				// Establish the starting position (based on the location), during resizer rendering.
				double rotation = AdornedRotation % 360;
				// The C# % operator keeps the sign of the dividend, so -30 % 360 is -30. Adding
				// 360 maps it into 0..360, giving 330.
				if (rotation < 0)
				{
					rotation += 360;
				}

				// Each resizer handle covers an arc of 45 degrees (4 corners and 4 sides, 45 * 8 = 360 degrees).
				// Each case below shifts the cursor by one position per 45 degrees of rotation,
				// with the boundaries centred on the 22.5 degree half-steps.
				int cursorShift = 0;
				// Rotations from 337.5 up to 360, and below 22.5, fall through every branch and
				// keep a shift of 0.
				if (rotation >= 22.5 && rotation < 67.5)
				{
					cursorShift = 1;
				}
				else if (rotation >= 67.5 && rotation < 112.5)
				{
					cursorShift = 2;
				}
				else if (rotation >= 112.5 && rotation < 157.5)
				{
					cursorShift = 3;
				}
				else if (rotation >= 157.5 && rotation < 202.5)
				{
					cursorShift = 4;
				}
				else if (rotation >= 202.5 && rotation < 247.5)
				{
					cursorShift = 5;
				}
				else if (rotation >= 237.5 && rotation < 292.5)
				{
					cursorShift = 6;
				}
				else if (rotation >= 292.5 && rotation < 337.5)
				{
					cursorShift = 7;
				}

				// Based on the current cursor shift, and the resizer's base location, 
				// resolve the cursor to use
				int cursorIndex = locations.IndexOf(Location) + cursorShift;
				// The index wraps around the eight entries. For example, BottomLeft (index 6) with
				// a shift of 3 gives 9 % 8 = 1, which is SizeNS.
				cursorIndex %= 8;
				result = cursors[cursorIndex];
				return result;
			}
		}

		/// <summary>
		/// This property gets the Visibility that should be applied to the resizer thumb.
		/// The visibility is resolved from the kind of element under the resizer thumb.
		/// For example, Top and Bottom Adorners shouldn't be visible when the element
		/// underneath the resizer is too narrow, since they really don't do much.
		/// </summary>
		protected Visibility ThumbVisibility
		{
			get
			{
				var result = Visibility.Visible;
				switch (Location)
				{
					case ResizingAdornerLocation.TopLeft:
					case ResizingAdornerLocation.TopRight:
					case ResizingAdornerLocation.BottomLeft:
					case ResizingAdornerLocation.BottomRight:
						result = CornerAdornerVisibility;
						break;
					case ResizingAdornerLocation.TopMiddle:
					case ResizingAdornerLocation.BottomMiddle:
						result = TopAndBottomAdornerVisibility;
						break;
					case ResizingAdornerLocation.LeftMiddle:
					case ResizingAdornerLocation.RightMiddle:
						result = LeftAndRightAdornerVisibility;
						break;
				}
				return result;
			}
		}

		/// <summary>
		/// This method constructs the resizer thumb, which is the control that does the resizing.
		/// </summary>
		/// <returns>An instance of the Thumb control.</returns>
		protected Thumb CreateThumb()
		{
			Thumb resizerThumb = null;
			switch (Location)
			{
				case ResizingAdornerLocation.TopLeft:
				case ResizingAdornerLocation.TopRight:
				case ResizingAdornerLocation.BottomLeft:
				case ResizingAdornerLocation.BottomRight:
					resizerThumb = ThumbHelper.CreateRegularEllipseThumb();
					break;
				case ResizingAdornerLocation.TopMiddle:
				case ResizingAdornerLocation.BottomMiddle:
				case ResizingAdornerLocation.LeftMiddle:
				case ResizingAdornerLocation.RightMiddle:
					resizerThumb = ThumbHelper.CreateRegularRectangleThumb();
					break;
			}
			// The thumb must be focusable to receive KeyUp, which Escape handling relies on.
			WpfInterop.SetFocusable(resizerThumb, true);
			resizerThumb.IsHitTestVisible = true;
			// Centring the transform origin makes the thumb rotate and scale about its own middle,
			// so it stays on its location point.
			resizerThumb.RenderTransformOrigin = new Point(0.5, 0.5);
			this.RotateTransform = new Media.RotateTransform();
			this.ScaleTransform = new Media.ScaleTransform();
			var transformGroup = new Media.TransformGroup();
			transformGroup.Children.Add(RotateTransform);
			transformGroup.Children.Add(ScaleTransform);
			resizerThumb.RenderTransform = transformGroup;
			return resizerThumb;
		}

		/// <summary>
		/// This property gets the top left point at which the resizer thumb should be positioned.
		/// This is the absolute coordinates in the diagram.
		/// </summary>
		protected Point ThumbTopLeft
		{
			get
			{
				// The angle is refreshed here because positioning can happen before UpdateUI has
				// run.
				RotateTransform.Angle = AdornedRotation;
				var diagramPoint = Editor.ElementPointToDiagramCoordinates(AdornedElement, GetLocationPoint(AdornedElement));
				// Subtracting half the thumb size centres the thumb on the location point, instead
				// of placing its top-left corner there.
				return GeometryHelper.Subtract(
					diagramPoint,
					new Vector(ThumbControl.Width / 2.0, ThumbControl.Height / 2.0));

			}
		}
		
		/// <summary>
		/// This property controls visibility of the resizer that is used to resize from
		/// the corners of the diagram element. If the diagram element is really small, 
		/// then the adorner should be collapsed so that the entire element is visible.
		/// This visibility (collapsed) is based on a dimension supplied by the diagram control.
		/// </summary>
		protected Visibility CornerAdornerVisibility
		{
			get
			{
				// While dragging, the handle stays visible even if the preview becomes small, so
				// it does not disappear under the mouse.
				if (_dragStarted)
				{
					return Visibility.Visible;
				}
				if (AdornedElement == null)
				{
					return Visibility.Collapsed;
				}
				var diagram = Editor;
				if (diagram == null)
				{
					return Visibility.Collapsed;
				}
				// Corner handles need three times the scaled size before they show. For example,
				// at zoom 1 and width 10, the product is 30, which is compared with the minimum.
				if ((diagram.ZoomScale * AdornedWidth * 3.0 <= diagram.MinElementWidthToHideAdorner)
					|| (diagram.ZoomScale * AdornedHeight * 3.0 <= diagram.MinElementHeightToHideAdorner))
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		/// <summary>
		/// This property controls visibility of the the resizers that resize the diagram element
		/// from the top and from the bottom. If the diagram element is really narrow, then the
		/// resizer should be collapsed so that the entire element is visible. This visibility 
		/// (collapsed) is based on a dimension supplied by the diagram control.
		/// </summary>
		protected Visibility TopAndBottomAdornerVisibility
		{
			get
			{
				if (_dragStarted)
				{
					return Visibility.Visible;
				}
				if (AdornedElement == null)
				{
					return Visibility.Collapsed;
				}
				Diagram diagram = Editor;
				if (diagram == null)
				{
					return Visibility.Collapsed;
				}
				if (diagram.ZoomScale * AdornedWidth <= diagram.MinElementWidthToHideAdorner)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		/// <summary>
		/// This property controls visibility of the the resizers that resize the diagram element
		/// from the left and right. If the diagram element is really short, then the
		/// resizer should be collapsed so that the entire element is visible. This visibility 
		/// (collapsed) is based on a dimension supplied by the diagram control.
		/// </summary>
		protected Visibility LeftAndRightAdornerVisibility
		{
			get
			{
				if (_dragStarted)
				{
					return Visibility.Visible;
				}
				if (AdornedElement == null)
				{
					return Visibility.Collapsed;
				}
				var diagram = Editor;
				if (diagram == null)
				{
					return Visibility.Collapsed;
				}
				if (diagram.ZoomScale * AdornedHeight <= diagram.MinElementHeightToHideAdorner)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		/// <summary>
		/// This property determines what scale factor to use for the resizer thumb.
		/// </summary>
		protected double ScaleFactor
		{
			get
			{
				// The thumb scale is the inverse of the zoom, clamped to 0.4..2.5. For example,
				// zoom 4 gives 0.25, which is raised to 0.4, and zoom 0.2 gives 5, which is capped
				// at 2.5.
				var result = 1.0d / Editor.ZoomScale;
				const double MinimumScale = 0.4d;
				const double MaximumScale = 2.5d;
				if (result < MinimumScale)
				{
					result = MinimumScale;
				}
				else if (result > MaximumScale)
				{
					result = MaximumScale;
				}
				return result;
			}
		}

		#endregion

		#region Thumb Event Handlers
		/// <summary>
		/// This event handler handles the KeyUp event of the thumb.
		/// If the key that the user pressed is escape, then we should
		/// stop displaying the UI in the overlay layer.
		/// </summary>
		/// <param name="sender">Instance of the object that raised the event.</param>
		/// <param name="e">Event parameters</param>
		private void Thumb_KeyUp(object sender, KeyEventArgs e)
		{
			// Escape ends the drag without committing. The preview is discarded and the element
			// keeps its original values.
			if (e.Key == Key.Escape && _dragStarted)
			{
				FinishDragging();
			}
		}

		/// <summary>
		/// This event handler is invoked when the mouse moves over the resizer thumb. This is used to
		/// control things like scrolling into view, when the user resizes.
		/// </summary>
		/// <param name="sender">Instance of the object that raised the event.</param>
		/// <param name="e">Event parameters</param>
		private void Thumb_MouseMove(object sender, MouseEventArgs e)
		{
			// Scroll the diagram control into view if the mouse is too close to boundaries
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				// Scrolling starts once the mouse is within 10 units of the visible edge.
				const double MarginToScroll = 10;
				// When dragging, make sure the drag position is visible
				Point point = Editor.GetMousePositionInCanvasCoordinates(e);
				Editor.ScrollPointIntoView(point, MarginToScroll);
			}
		}

		/// <summary>
		/// This event handler is invoked when the user begins to drag the resizer thumb.  This performs
		/// actual resizing of the element through the diagram control.
		/// </summary>
		/// <param name="sender">Instance of the object that raised the event.</param>
		/// <param name="e">Event parameters</param>
		private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
		{
			_dragStarted = true;
			//Reset the flip flags
			this._horizontalFlipDone = false;
			this._verticalFlipDone = false;
			// store the initial values of the adorned element
			oldSize = Editor.GetElementSize(AdornedElement);
			oldFlipAxis = Editor.GetElementFlipAxis(AdornedElement);
			oldRotatedAngle = Editor.GetElementRotation(AdornedElement);
			oldPosition = Diagram.GetElementPosition(AdornedElement);
			_previewElement = ImagingHelper.CreatePreviewElement(AdornedElement, false);
			// The preview is what gets resized during the drag. The adorned element stays
			// untouched until the drag completes.
			Editor.OverlayLayer.AddElement(_previewElement, AdornedTopLeft);
		}

		/// <summary>
		/// This event handler is invoked when the user drags the resizer thumb, that resizes
		/// the shape up and down and side to side.
		/// </summary>
		/// <param name="sender">Instance of the object that raised the event.</param>
		/// <param name="e">Event parameters</param>
		private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
		{
			// The preview is null when Escape has already ended the drag. The thumb can still
			// raise drag events after that, and they are ignored here.
			if (_previewElement == null)
			{
				return;
			}

			UIElement adorned = _previewElement;
			double adornedAngle = Editor.GetElementRotation(adorned);

			Vector dragDelta = new Vector(e.HorizontalChange, e.VerticalChange);

			// Snap drag distance to grid size, unless the Ctrl key is pressed, in which case distance shall be arbitrary.
			if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
			{
				// Snapping converts the drag into a grid-aligned offset of the handle's location
				// point on the original element. Holding either Ctrl key skips it.
				dragDelta = SnapDragToGrid(dragDelta);
			}

			// Normalize drag delta from thumb default orientation.
			switch (Location)
			{
				case ResizingAdornerLocation.TopLeft:
					dragDelta.X *= -1;
					dragDelta.Y *= -1;
					break;
				case ResizingAdornerLocation.TopRight:
					dragDelta.Y *= -1;
					break;
				case ResizingAdornerLocation.BottomLeft:
					dragDelta.X *= -1;
					break;
				case ResizingAdornerLocation.TopMiddle:
					dragDelta.X = 0;
					dragDelta.Y *= -1;
					break;
				case ResizingAdornerLocation.LeftMiddle:
					dragDelta.X *= -1;
					dragDelta.Y = 0;
					break;
				case ResizingAdornerLocation.BottomMiddle:
					dragDelta.X = 0;
					break;
				case ResizingAdornerLocation.RightMiddle:
					dragDelta.Y = 0;
					break;
			}
			// On an element that is already flipped, the local axes run opposite to the screen
			// axes, so the matching component is negated again.
			if ((AdornedFlipAxis & FlipAxis.Horizontal) == FlipAxis.Horizontal)
			{
				dragDelta.X *= -1;
			}
			if ((AdornedFlipAxis & FlipAxis.Vertical) == FlipAxis.Vertical)
			{
				dragDelta.Y *= -1;
			}

			// Get geometry values.

			// Get opposite point position.
			// Opposite point coordinates relative to element.
			Point oppositePointPos = Editor.ElementPointToDiagramCoordinates(adorned, GetLocationOppositePoint(adorned));

			// Get values.
			double adornedWidth = AdornedWidth;
			double adornedHeight = AdornedHeight;

			// Get element values.
			double elementWidth = adornedWidth;
			double elementHeight = adornedHeight;

			// Do resize.
			double thumbDefaultSize = ThumbControl.DesiredSize.Width;
			//
			// Width.
			if (adornedWidth + dragDelta.X < -thumbDefaultSize)
			{
				// Do mirror flip.
				if (!this._horizontalFlipDone)
				{
					Editor.FlipElement(adorned, FlipAxis.Horizontal);
					// Each flip is paired with a rotation of twice the starting angle. The flip
					// back in the else branch applies the same pair again.
					Editor.RotateElement(adorned, adornedAngle * 2.0);
					_horizontalFlipDone = !_horizontalFlipDone;
				}
				// Do diagram element resize.
				elementWidth = -dragDelta.X - adornedWidth;
			}
			else if (adornedWidth + dragDelta.X < thumbDefaultSize)
			{
				// Do diagram element resize.
				elementWidth = thumbDefaultSize;
			}
			else
			{
				// Do mirror flip.
				if (this._horizontalFlipDone)
				{
					Editor.FlipElement(adorned, FlipAxis.Horizontal);
					Editor.RotateElement(adorned, adornedAngle * 2.0);
					_horizontalFlipDone = !_horizontalFlipDone;
				}
				// Do diagram element resize.
				elementWidth = adornedWidth + dragDelta.X;
			}
			//
			// Height.
			if (adornedHeight + dragDelta.Y < -thumbDefaultSize)
			{
				// Do mirror flip.
				if (!this._verticalFlipDone)
				{
					Editor.FlipElement(adorned, FlipAxis.Vertical);
					Editor.RotateElement(adorned, adornedAngle * 2.0);
					_verticalFlipDone = !_verticalFlipDone;
				}
				// Do diagram element resize.
				elementHeight = -dragDelta.Y - adornedHeight;
			}
			else if (adornedHeight + dragDelta.Y < thumbDefaultSize)
			{
				// Do diagram element resize.
				elementHeight = thumbDefaultSize;
			}
			else
			{
				// Do mirror flip.
				if (this._verticalFlipDone)
				{
					Editor.FlipElement(adorned, FlipAxis.Vertical);
					Editor.RotateElement(adorned, adornedAngle * 2.0);
					_verticalFlipDone = !_verticalFlipDone;
				}
				// Do diagram element resize.
				elementHeight = adornedHeight + dragDelta.Y;
			}

			// This transaction only wraps the changes to the preview element. The real element is
			// changed only in Thumb_DragCompleted.
			using (var transaction = new TransactionContext(Editor.TransactionManager, "Resize", 257))
			{
				try
				{
					Editor.SetElementWidth(adorned, elementWidth);
					Editor.SetElementHeight(adorned, elementHeight);

					// Compensate for possible changes in dimensions (min thumb size).
					Point newOppositePointPos = Editor.ElementPointToDiagramCoordinates(adorned, GetLocationOppositePoint(adorned));
					Vector delta = GeometryHelper.Subtract(newOppositePointPos, oppositePointPos);
					if (!GeometryHelper.IsRoughlyZero(delta))
					{
						Editor.PositionElement(adorned, GeometryHelper.Subtract(Diagram.GetElementPosition(adorned), delta));
					}
				}
				catch
				{
					// The transaction is aborted before rethrowing, so a failed resize step does
					// not leave the preview half changed.
					transaction.AbortTransaction();
					throw;
				}
			}
		}
		/// <summary>
		/// This event handler is invoked when the user completes the drag of the resizer thumb.
		/// We should clean up the overlay layer, since we're done resizing at this point.
		/// </summary>
		/// <param name="sender">Instance of the object that raised the event.</param>
		/// <param name="e">Event parameters</param>
		private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
		{
			if (_previewElement == null)
			{
				return;
			}

			// get diagram element values.
			//
			// get element preview values.
			Size currentSize = Editor.GetElementSize(_previewElement);
			FlipAxis currentFlipAxis = Editor.GetElementFlipAxis(_previewElement);
			double currentRotatedAngle = Editor.GetElementRotation(_previewElement);
			Point currentPosition = Diagram.GetElementPosition(_previewElement);

			//nothing changed in resize, cancel event
			if (oldSize == currentSize && oldFlipAxis == currentFlipAxis && oldRotatedAngle == currentRotatedAngle && oldPosition == currentPosition)
			{
				FinishDragging();
				return;
			}
			// perform drag through diagram editor
			using (var transaction = new TransactionContext(Editor.TransactionManager, "Resize"))
			{
				try
                {
                    // Determine new element angle and flip.
                    double newAngel = Editor.GetElementRotation(AdornedElement);
                    // The XOR yields only the flip axes that differ between the preview and the
                    // element. Flipping the element by those axes brings it to the preview's flip
                    // state.
                    FlipAxis newFlipAxis = Editor.GetElementFlipAxis(_previewElement) ^ Editor.GetElementFlipAxis(AdornedElement);
                    double rotationOffset = 0.0;
                    if (newFlipAxis == FlipAxis.Horizontal)
                    {
                        rotationOffset = 2.0 * newAngel;
                    }
                    else if (newFlipAxis == FlipAxis.Vertical)
                    {
                        rotationOffset = 2.0 * newAngel;
                    }
                    // For undo/redo really does not matter which of the 3 changes are done first (ie. Size, Angle or Position), cause is consolidate into a transaction scope.
                    Editor.SetElementSize(AdornedElement, Editor.GetElementSize(_previewElement));
                    Editor.FlipElement(AdornedElement, newFlipAxis);
                    Editor.RotateElement(AdornedElement, rotationOffset);
                    Editor.PositionElement(AdornedElement, Diagram.GetElementPosition(_previewElement));
				}
				catch(Exception)
				{
                    // Undo changes.
                    transaction.AbortTransaction();
                    FinishDragging();
                    throw;
				}
			}
			// --> if this was done before the Transaction completed, then it would delete the current diagram as it currently is,
			//     and the user would have to do the resize all over again.
			FinishDragging();
		}
		#endregion

		#region Helpers

		/// <summary>
		/// This method adds event handlers for the resizer thumb control.
		/// </summary>
		protected virtual void AddThumbEventHandlers()
		{
			var resizerThumb = this.ThumbControl;
			if (resizerThumb == null)
			{
				return;
			}
			resizerThumb.KeyUp += Thumb_KeyUp;
			resizerThumb.MouseMove +=  Thumb_MouseMove;
			resizerThumb.DragStarted += Thumb_DragStarted;
			resizerThumb.DragDelta += Thumb_DragDelta;
			resizerThumb.DragCompleted += Thumb_DragCompleted;
		}

		/// <summary>
		/// This method removes event handlers for the resizer thumb control.
		/// </summary>
		protected virtual void RemoveThumbEventHandlers()
		{
			var resizerThumb = this.ThumbControl;
			if (resizerThumb == null)
			{
				return;
			}
			resizerThumb.KeyUp -= Thumb_KeyUp;
			resizerThumb.MouseMove -= Thumb_MouseMove;
			resizerThumb.DragStarted -= Thumb_DragStarted;
			resizerThumb.DragDelta -= Thumb_DragDelta;
			resizerThumb.DragCompleted -= Thumb_DragCompleted;
		}

		/// <summary>
		/// This method snaps the resizer position to the grid when the user is dragging the resizer thumb.
		/// </summary>
		/// <param name="dragVector">Point that contains the snapped information as an offset.</param>
		/// <returns>snapPoint that contains the snapped information as an offset.</returns>
		protected Vector SnapDragToGrid(Vector dragVector)
		{
			// Position is now relative to the element.
			Point locationPoint = Editor.ElementPointToDiagramCoordinates(AdornedElement, GetLocationPoint(AdornedElement));
			Point result = Editor.SnapPointToGrid(GeometryHelper.Add(locationPoint, dragVector));
			return GeometryHelper.Subtract(result, locationPoint);
		}

		/// <summary>
		/// This method is invoked when we've finished resizing (successfully/otherwise).  Basically when 
		/// the drag ends, this is where we clean up all the artifacts we don't need anymore.
		/// </summary>
		private void FinishDragging()
		{
			if (_dragStarted)
			{
				_dragStarted = false;
				if (_previewElement != null)
				{
					Editor.OverlayLayer.RemoveElement(_previewElement);
					// The preview is cleared before reselecting, so a drag event raised during
					// selection changes finds no preview and does nothing.
					_previewElement = null;

					// Update adorner...
					//   - Unselect & select, or
					//   - 'Move'/'Resize' adorner from Overlay.
					Diagram diagram = Editor;
					// Unselecting and reselecting rebuilds the overlays around the element's new
					// size, flip and rotation.
					diagram.Unselect(AdornedElement);
					diagram.Select(AdornedElement);
				}
			}
		}
		#endregion
	}
}
