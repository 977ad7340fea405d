/*
 * Frame canvas that draws a border path behind its content and lays optional vertical and
 * horizontal scroll bars along its left and bottom edges. Setting RenderArea resizes through the
 * base, then repositions the scroll bars and rebuilds the border rectangle to the new size, adding
 * the border path on first use. ChildRenderArea removes the room each visible scroll bar takes,
 * and DrawFrameBorder styles the border from the frame's graph layout and a pen.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class PlotFrameVisual : PlotCanvasBase
	{
		private RectangleGeometry _borderRectangle;
		private Path _borderPath;
		private ScrollBar _vScroll;
		private ScrollBar _hScroll;
		private Rect _selectedArea = PlotSupport.ZeroRectangle;

		public PlotFrameVisual()
		{
			_borderRectangle = new RectangleGeometry();
			_borderPath = new Path();
			// A ZIndex of -1 draws the border under children at the default ZIndex of 0, anchored
			// at the local origin.
			_borderPath.SetValue(ZIndexProperty, -1);
			_borderPath.SetValue(LeftProperty, 0.0);
			_borderPath.SetValue(TopProperty, 0.0);
		}

		public IPlotFrame PlotFrame
		{
			get { return PlotElement as IPlotFrame; }
			set { PlotElement = value; }
		}

		public override Rect RenderArea
		{
			get { return base.RenderArea; }
			set
			{
				base.RenderArea = value;
				LayoutScrollBars();
				LayoutBorder();
			}
		}

		public Rect GraphRenderArea
		{
			get { return RenderArea; }
		}

		public Rect SelectedArea
		{
			get { return _selectedArea; }
			set { _selectedArea = value; }
		}

		/// <summary>
		/// Reads PlotFrame.GraphLayout without a null check, so both must be alive. A null pen
		/// clears the stroke but leaves the previous thickness.
		/// </summary>
		public void DrawFrameBorder(PlotPen pen)
		{
			_borderPath.Fill = PlotFrame.GraphLayout.BackgroundColour;
			if (pen != null)
			{
				_borderPath.StrokeThickness = pen.StrokeThickness;
				_borderPath.Stroke = pen.VisibleStroke;
			}
			else
			{
				_borderPath.Stroke = null;
			}
		}

		private void LayoutBorder()
		{
			var rect = RenderArea;
			_borderRectangle.Rect = new Rect(0, 0, rect.Width, rect.Height);
			_borderPath.Data = _borderRectangle;
			if (!Children.Contains(_borderPath))
			{
				Children.Add(_borderPath);
			}
		}

		public ScrollBar VScroll
		{
			get { return _vScroll; }
			set
			{
				if (_vScroll != value)
				{
					// The old bar leaves Children here, and LayoutScrollBars adds the new one;
					// setting null leaves no bar.
					Children.Remove(_vScroll);
					_vScroll = value;
				}

				LayoutScrollBars();
			}
		}

		public ScrollBar HScroll
		{
			get { return _hScroll; }
			set
			{
				if (_hScroll != value)
				{
					Children.Remove(_hScroll);
					_hScroll = value;
				}

				LayoutScrollBars();
			}
		}

		/// <summary>
		/// Bars keep a 2-unit margin and each yields 18 units to the other when visible. With
		/// Height 200 and a visible horizontal bar, the vertical bar gets 200-4-18=178 and the
		/// horizontal bar's top is 180.
		/// </summary>
		private void LayoutScrollBars()
		{
			if (_vScroll != null)
			{
				_vScroll.SetValue(LeftProperty, 2.0);
				_vScroll.SetValue(TopProperty, 2.0);
				_vScroll.SetValue(ZIndexProperty, 100);
				var vScrollHeight = Height - 4.0;
				if (_hScroll != null && _hScroll.Visibility != Visibility.Collapsed)
				{
					vScrollHeight -= 18.0;
				}

				_vScroll.Height = vScrollHeight;
				if (!Children.Contains(_vScroll))
				{
					Children.Add(_vScroll);
				}
			}

			if (_hScroll != null)
			{
				var hScrollLeft = 2.0;
				var hScrollWidth = Width - 4.0;
				if (_vScroll != null && _vScroll.Visibility != Visibility.Collapsed)
				{
					hScrollLeft += 18.0;
					hScrollWidth -= 18.0;
				}

				_hScroll.SetValue(LeftProperty, hScrollLeft);
				_hScroll.SetValue(TopProperty, Height - 20.0);
				_hScroll.SetValue(ZIndexProperty, 100);
				_hScroll.Width = hScrollWidth;
				if (!Children.Contains(_hScroll))
				{
					Children.Add(_hScroll);
				}
			}
		}

		/// <summary>
		/// A visible vertical bar shifts the area right by 18 and narrows it, so width 300 gives x
		/// 18 and width 282; a visible horizontal bar shortens it by 18.
		/// </summary>
		public override Rect ChildRenderArea
		{
			get
			{
				var area = base.ChildRenderArea;
				if (_vScroll != null && _vScroll.Visibility != Visibility.Collapsed)
				{
					area.X += 18.0;
					area.Width -= 18.0;
				}

				if (_hScroll != null && _hScroll.Visibility != Visibility.Collapsed)
				{
					area.Height -= 18.0;
				}

				return area;
			}
		}
	}
}
