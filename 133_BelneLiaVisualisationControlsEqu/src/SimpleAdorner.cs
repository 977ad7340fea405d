/*
 * Draws a navy outline, 1.5 wide with no fill, the size of the adorned element's desired size,
 * starting at the element's top-left corner.
 */
namespace BelneLia.Visualisation.Controls.EquationRenderer
{
	using System.Windows;
	using System.Windows.Documents;
	using System.Windows.Media;

	public class SimpleAdorner : Adorner
	{
		public SimpleAdorner(UIElement adornedElement) : base(adornedElement)
		{ 
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			Rect size = new Rect(AdornedElement.DesiredSize);
			SolidColorBrush brush = new SolidColorBrush(Colors.Green);
			brush.Opacity = 0.2;
			Pen pen = new Pen(new SolidColorBrush(Colors.Navy), 1.5);

			drawingContext.DrawRectangle(null, pen, size);
		}
	}
}
