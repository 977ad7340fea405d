/*
 * Selection overlay service that gives one element a single border overlay, without the resize and
 * rotation handles.
 */
using System.Windows;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices
{
	public class BuiltinBorderService : ISelectionOverlayService
	{
		private UIElement uie;

		public BuiltinBorderService(UIElement adornedElement)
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
			// Rect(Size) places the rectangle at (0,0), so only the element's size, as the diagram
			// reports it, is carried over.
			return new Rect(editor.GetElementSize(AdornedElement));
		}

		public void AddAdorners(Diagram editor)
		{
			editor.AddAdorner(new BorderOverlay(this));
		}
	}
}
