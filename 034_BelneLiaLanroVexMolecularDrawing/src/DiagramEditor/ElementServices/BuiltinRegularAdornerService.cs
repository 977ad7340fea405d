/*
 * Selection overlay service that gives an element the full set of overlays: a border, a rotation
 * overlay and eight resizers. Its adorned rectangle carries only the element's size, as the
 * diagram reports it, and is placed at the origin.
 */
using System.Windows;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices
{
	public class BuiltinRegularAdornerService : ISelectionOverlayService
	{
		private UIElement uie;

		public BuiltinRegularAdornerService(UIElement adornedElement)
		{
			uie = adornedElement;
		}

        /// <summary>
        /// Gets the element.
        /// </summary>
        /// <value>The element.</value>
		public UIElement AdornedElement
		{
			get { return uie; }
		}

		public Rect GetAdornedRect(Diagram editor)
		{
			return new Rect(editor.GetElementSize(AdornedElement));
		}

		public void AddAdorners(Diagram editor)
		{
			// Every overlay is built from this service, not from the element itself; the border is
			// added first, then the rotation overlay, then the resizers.
			editor.AddAdorner(new BorderOverlay(this));
			editor.AddAdorner(new RotationOverlay(this));
			// Eight resizers are added: the four corners first, then the midpoints of the four
			// edges.
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopLeft));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopRight));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomLeft));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomRight));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopMiddle));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomMiddle));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.LeftMiddle));
			editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.RightMiddle));
		}
	}
}
