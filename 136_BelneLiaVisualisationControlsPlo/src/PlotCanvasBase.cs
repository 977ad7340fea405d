/*
 * WPF canvas that places shapes and text at absolute canvas positions and keeps only a weak link
 * to the model object it draws. The Add helpers create a shape, bind its fill, stroke, thickness
 * and dash pattern to a PlotPen through DataContext, and place it with AddChild, which never adds
 * the same child twice. Setting RenderArea moves and sizes the canvas and rebuilds its clip to the
 * local size; SetChildClips then copies that clip onto the existing children, so it belongs after
 * a RenderArea change. Nested canvases are walked through their Parent chain to convert points,
 * and ContentBounds unions the boxes of all children.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class PlotCanvasBase : Canvas
	{
		/// <summary>
		/// Weak so the canvas does not keep its model alive; subclasses expose it through typed
		/// properties that read null after collection.
		/// </summary>
		private WeakReference _plotElement;
		private bool _isSelected;

		public PlotCanvasBase()
		{
			// A transparent brush, unlike a null background, makes the empty parts of the canvas
			// take part in hit testing.
			Background = new SolidColorBrush(Colors.Transparent);
		}

		protected object PlotElement
		{
			get { return _plotElement == null ? (object) null : _plotElement.Target; }
			set { _plotElement = value != null ? new WeakReference(value) : null; }
		}

		/// <summary>
		/// Base canvases cannot be selected; subclasses override this to opt in.
		/// </summary>
		public virtual bool IsSelectable
		{
			get { return false; }
		}

		/// <summary>
		/// Only the setter is public, and it just stores the flag; nothing here redraws on change.
		/// </summary>
		public virtual bool IsSelected
		{
			protected get { return _isSelected; }
			set { _isSelected = value; }
		}

		/// <summary>
		/// Subtracts the Position of this canvas and of each ancestor that is a PlotCanvasBase,
		/// stopping at the first parent of another type. With this canvas at (10,5) inside one at
		/// (100,50), the point (120,60) becomes (10,5). An ancestor without Left or Top set
		/// contributes NaN.
		/// </summary>
		public Point ClientToHost(Point position)
		{
			var host = position;
			for (var plotGroup = this; plotGroup != null; plotGroup = plotGroup.Parent as PlotCanvasBase)
			{
				var loc = plotGroup.Position;
				host.X -= loc.X;
				host.Y -= loc.Y;
			}

			return host;
		}

		/// <summary>
		/// Adds the same chain of offsets that ClientToHost subtracts, so the two calls reverse
		/// each other.
		/// </summary>
		public Point HostToClient(Point position)
		{
			var host = position;
			for (var plotGroup = this; plotGroup != null; plotGroup = plotGroup.Parent as PlotCanvasBase)
			{
				var loc = plotGroup.Position;
				host.X += loc.X;
				host.Y += loc.Y;
			}

			return host;
		}

		/// <summary>
		/// The getter combines the canvas position with Width and Height, which are NaN until set.
		/// </summary>
		public virtual Rect RenderArea
		{
			get { return new Rect(GetLeft(this), GetTop(this), Width, Height); }
			set
			{
				// Size and position are written, and measure invalidated, only when one of the
				// four values differs.
				if (Width != value.Width ||
					Height != value.Height ||
					GetLeft(this) != value.Left ||
					GetTop(this) != value.Top)
				{
					Width = value.Width;
					Height = value.Height;
					SetLeft(this, value.Left);
					SetTop(this, value.Top);

					InvalidateMeasure();
				}

				// The clip is rebuilt even when nothing changed.
				SetClips();
			}
		}

		/// <summary>
		/// Local coordinates with origin (0,0); subclasses shrink it to the space left after
		/// decorations.
		/// </summary>
		public virtual Rect ChildRenderArea
		{
			get { return new Rect(0.0, 0.0, Width, Height); }
		}

		public Point Position
		{
			get { return new Point(GetLeft(this), GetTop(this)); }
			set
			{
				SetLeft(this, value.X);
				SetTop(this, value.Y);
			}
		}

		/// <summary>
		/// Builds a new geometry on every read, so callers never share it with Clip.
		/// </summary>
		private RectangleGeometry ClipArea
		{
			get { return PlotSupport.CreateRectangleGeometry(new Rect(0.0, 0.0, Width, Height)); }
		}

		private void SetClips()
		{
			Clip = ClipArea;
		}

		/// <summary>
		/// Every child receives the same geometry instance as this canvas's Clip; before any
		/// RenderArea is set Clip is null and children end up unclipped.
		/// </summary>
		public void SetChildClips()
		{
			foreach (UIElement v in Children)
			{
				SetChildClip(v, (RectangleGeometry) Clip);
			}
		}

		private static void SetChildClip(UIElement element, RectangleGeometry clip)
		{
			element.Clip = clip;
		}

		/// <summary>
		/// Removing a child that is not present does nothing.
		/// </summary>
		public void RemoveChild(UIElement child)
		{
			if (Children.Contains(child))
			{
				Children.Remove(child);
			}
		}

		/// <summary>
		/// Adding an existing child only moves it to pos.
		/// </summary>
		public void AddChild(UIElement child, Point pos)
		{
			if (!Children.Contains(child))
			{
				Children.Add(child);
			}

			SetChildPosition(child, pos);
		}

		public void SetChildPosition(UIElement child, Point pos)
		{
			SetLeft(child, pos.X);
			SetTop(child, pos.Y);
		}

		/// <summary>
		/// Offsets the child's current Left and Top; a child never positioned has NaN there and
		/// stays NaN.
		/// </summary>
		public void MoveChild(UIElement child, Point delta)
		{
			var pos = GetChildPosition(child);
			SetChildPosition(child, new Point(pos.X + delta.X, pos.Y + delta.Y));
		}

		/// <summary>
		/// The clip is applied only on the first add, sized to this canvas at that moment; the
		/// nested canvas is not positioned here.
		/// </summary>
		public void AddCanvas(Canvas canvas)
		{
			if (!Children.Contains(canvas))
			{
				Children.Add(canvas);
				SetChildClip(canvas, ClipArea);
			}
		}

		public Point GetChildPosition(UIElement child)
		{
			return new Point(GetLeft(child), GetTop(child));
		}

		/// <summary>
		/// The pen becomes the line's DataContext, so later changes to its VisibleStroke,
		/// StrokeThickness or StrokeDashArray reach the line through the bindings.
		/// </summary>
		public static void ModifyLinePen(Line line, PlotPen pen)
		{
			line.DataContext = pen;
			line.SetBinding(Shape.StrokeProperty, new Binding("VisibleStroke"));
			line.SetBinding(Shape.StrokeThicknessProperty, new Binding("StrokeThickness"));
			line.SetBinding(Shape.StrokeDashArrayProperty, new Binding("StrokeDashArray"));
		}

		public void ModifyLine(Line line, PlotPen pen, Point start, Point finish)
		{
			ModifyLine(line, pen, start, finish, new Point(0, 0));
		}

		/// <summary>
		/// Rebases the endpoints so the smaller x and y become the line's canvas position. Start
		/// (50,20) and finish (10,40) give X1=40, X2=0, Y1=0, Y2=20, placed at pos plus (10,20).
		/// </summary>
		public void ModifyLine(Line line, PlotPen pen, Point start, Point finish, Point pos)
		{
			var xl = Math.Min(start.X, finish.X);
			var yl = Math.Min(start.Y, finish.Y);
			ModifyLinePen(line, pen);
			line.X1 = start.X - xl;
			line.X2 = finish.X - xl;
			line.Y1 = start.Y - yl;
			line.Y2 = finish.Y - yl;
			SetChildPosition(line, new Point(pos.X + xl, pos.Y + yl));
		}

		public Line AddLine(PlotPen pen, Point start, Point finish)
		{
			return AddLine(pen, start, finish, new Point(0, 0));
		}

		public Line AddLine(PlotPen pen, Point start, Point finish, Point pos)
		{
			var xl = Math.Min(start.X, finish.X);
			var yl = Math.Min(start.Y, finish.Y);
			var line = new Line();
			// ModifyLine places the line at (xl,yl); AddChild then moves it to pos plus that
			// offset, matching the five-argument ModifyLine.
			ModifyLine(line, pen, start, finish);
			AddChild(line, new Point(pos.X + xl, pos.Y + yl));
			return line;
		}

		/// <summary>
		/// The rectangle sits at rect's top-left corner and takes its size from rect.
		/// </summary>
		public Rectangle AddRectangle(PlotPen pen, Rect rect)
		{
			var rectangle = new Rectangle();
			ModifyRectangle(rectangle, pen, rect);
			AddChild(rectangle, PlotSupport.RectTopLeft(rect));
			return rectangle;
		}

		/// <summary>
		/// Unlike lines, rectangles also bind Fill, taken from the pen's VisibleFill.
		/// </summary>
		private void ModifyRectangle(Rectangle rectangle, PlotPen pen, Rect rect)
		{
			rectangle.DataContext = pen;
			rectangle.SetBinding(Shape.FillProperty, new Binding("VisibleFill"));
			rectangle.SetBinding(Shape.StrokeProperty, new Binding("VisibleStroke"));
			rectangle.SetBinding(Shape.StrokeThicknessProperty, new Binding("StrokeThickness"));
			rectangle.SetBinding(Shape.StrokeDashArrayProperty, new Binding("StrokeDashArray"));
			rectangle.Width = rect.Width;
			rectangle.Height = rect.Height;
			SetChildPosition(rectangle, PlotSupport.RectTopLeft(rect));
		}

		/// <summary>
		/// Top-left alignment keeps the block anchored where its Left and Top place it.
		/// </summary>
		public static TextBlock MakeTextBlock(string text, FontFamily typeface, double emSize, Color colour,
			FontStyle? fontStyle = null, FontWeight? fontWeight = null,
			TextDecorationCollection textDecorations = null)
		{
			var textBlock = new TextBlock {HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top};

			ConfigureTextBlock(textBlock, text, typeface, emSize, colour, fontStyle, fontWeight, textDecorations);

			return textBlock;
		}

		/// <summary>
		/// A null block returns null. Style, weight and decorations change only when supplied, so
		/// omitting them keeps the block's earlier values.
		/// </summary>
		public static TextBlock ConfigureTextBlock(TextBlock textBlock, string text, FontFamily fontFamily, double emSize,
			Color colour, FontStyle? fontStyle = null, FontWeight? fontWeight = null,
			TextDecorationCollection textDecorations = null)
		{
			if (textBlock == null)
			{
				return null;
			}

			textBlock.Text = text;
			textBlock.FontFamily = fontFamily;
			textBlock.FontSize = emSize;
			textBlock.Foreground = new SolidColorBrush(colour);
			if (fontStyle != null)
			{
				textBlock.FontStyle = fontStyle.Value;
			}

			if (fontWeight != null)
			{
				textBlock.FontWeight = fontWeight.Value;
			}

			if (textDecorations != null)
			{
				textBlock.TextDecorations = textDecorations;
			}

			// Measuring with unbounded space fills DesiredSize with the text's natural size before
			// layout runs, which ContentBounds and callers can read at once.
			textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

			return textBlock;
		}

		public TextBlock AddText(string text, FontFamily typeface, double emSize, Color colour, Brush background, Point pos,
			FontStyle? fontStyle = null, FontWeight? fontWeight = null,
			TextDecorationCollection textDecorations = null)
		{
			var textBlock = MakeTextBlock(text, typeface, emSize, colour, fontStyle, fontWeight, textDecorations);
			// Only AddText sets a background; blocks from MakeTextBlock keep their default.
			textBlock.Background = background;

			AddChild(textBlock, pos);
			return textBlock;
		}

		public Polygon AddPolygon(PlotPen pen, PointCollection points, FillRule fillRule)
		{
			return AddPolygon(pen, points, fillRule, new Point(0, 0));
		}

		/// <summary>
		/// pos becomes the polygon's canvas position, so the points are relative to it.
		/// </summary>
		public Polygon AddPolygon(PlotPen pen, PointCollection points, FillRule fillRule, Point pos)
		{
			var polygon = new Polygon();
			polygon.Points = points;
			polygon.FillRule = fillRule;
			polygon.DataContext = pen;
			polygon.SetBinding(Shape.FillProperty, new Binding("VisibleFill"));
			polygon.SetBinding(Shape.StrokeProperty, new Binding("VisibleStroke"));
			polygon.SetBinding(Shape.StrokeThicknessProperty, new Binding("StrokeThickness"));
			polygon.SetBinding(Shape.StrokeDashArrayProperty, new Binding("StrokeDashArray"));
			AddChild(polygon, pos);
			return polygon;
		}

		public Path AddPath(PlotPen pen, Geometry geometry)
		{
			return AddPath(pen, geometry, new Point(0, 0));
		}

		/// <summary>
		/// The geometry's coordinates are relative to pos, the path's canvas position.
		/// </summary>
		public Path AddPath(PlotPen pen, Geometry geometry, Point pos)
		{
			var path = new Path();
			path.Data = geometry;
			path.DataContext = pen;
			path.SetBinding(Shape.FillProperty, new Binding("VisibleFill"));
			path.SetBinding(Shape.StrokeProperty, new Binding("VisibleStroke"));
			path.SetBinding(Shape.StrokeThicknessProperty, new Binding("StrokeThickness"));
			path.SetBinding(Shape.StrokeDashArrayProperty, new Binding("StrokeDashArray"));
			AddChild(path, pos);
			return path;
		}

		/// <summary>
		/// pos is the ellipse centre: width 10 and height 6 at (50,50) give a top-left of (45,47).
		/// </summary>
		public Ellipse AddEllipse(PlotPen pen, Point pos, double height, double width)
		{
			var ell = new Ellipse();
			ell.DataContext = pen;
			ell.SetBinding(Shape.FillProperty, new Binding("VisibleFill"));
			ell.SetBinding(Shape.StrokeProperty, new Binding("VisibleStroke"));
			ell.SetBinding(Shape.StrokeThicknessProperty, new Binding("StrokeThickness"));
			ell.SetBinding(Shape.StrokeDashArrayProperty, new Binding("StrokeDashArray"));
			ell.Height = height;
			ell.Width = width;
			AddChild(ell, new Point(pos.X - (width*0.5), pos.Y - (height*0.5)));

			return ell;
		}

		/// <summary>
		/// With no children the result stays Rect.Empty.
		/// </summary>
		public Rect ContentBounds
		{
			get
			{
				var bounds = Rect.Empty;
				foreach (UIElement element in Children)
				{
					// Children not yet measured are measured here so DesiredSize is meaningful for
					// the box below.
					if (!element.IsMeasureValid)
					{
						element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					}

					var childBounds = new Rect();
					Line line;
					if ((line = element as Line) != null)
					{
						// Lines use their own coordinates, which ModifyLine keeps relative to the
						// line's canvas position, so their box is offset by that position.
						childBounds = new Rect();
						childBounds.X = Math.Min(line.X1, line.X2);
						childBounds.Width = Math.Max(line.X1, line.X2) - childBounds.X;
						childBounds.Y = Math.Min(line.Y1, line.Y2);
						childBounds.Height = Math.Max(line.Y1, line.Y2) - childBounds.Y;
						var linePosition = GetChildPosition(element);
						childBounds.Offset(linePosition.X, linePosition.Y);
					}
					else
					{
						var position = GetChildPosition(element);
						childBounds = new Rect(position.X, position.Y, element.DesiredSize.Width, element.DesiredSize.Height);
					}

					// Rect.Empty is taken over by the first child's box, and later boxes are
					// merged with Union.
					if (bounds.IsEmpty)
					{
						bounds = childBounds;
					}
					else
					{
						bounds.Union(childBounds);
					}
				}

				return bounds;
			}
		}
	}
}
