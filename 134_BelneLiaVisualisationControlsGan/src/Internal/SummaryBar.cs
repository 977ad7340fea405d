using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
  /// <summary>Represents a horizontal bar on the GanttChart used for displaying a summary bar.</summary>
  internal class SummaryBar : FrameworkElement
  {
    /// <summary>Gets or sets the color of the sumamry bar line.</summary>
    public Brush Stroke
    {
      get
      {
        return (Brush)GetValue(StrokeProperty);
      }
      set
      {
        SetValue(StrokeProperty, value);
      }
    }

    /// <summary>Gets or sets the thickness of summary bar line.</summary>
    public double StrokeThickness
    {
      get
      {
        return (double) GetValue(StrokeThicknessProperty);
      }
      set
      {
        SetValue(StrokeThicknessProperty, value);
      }
    }

    /// <summary>Gets or sets the color of the summary bar fill.</summary>
    public Brush Fill
    {
      get
      {
        return (Brush)GetValue(FillProperty);
      }
      set
      {
        SetValue(FillProperty, value);
      }
    }

    #region Appearance Dependency Properties

    /// <summary>Stroke Brush DependencyProperty</summary>
    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register("Stroke", typeof(Brush), typeof(SummaryBar),
          new UIPropertyMetadata(Brushes.Black));

    /// <summary>Stroke Thickness DependencyProperty</summary>
    public static readonly DependencyProperty StrokeThicknessProperty =
        DependencyProperty.Register("StrokeThickness", typeof(double), typeof(SummaryBar),
          new UIPropertyMetadata(1.0));

    /// <summary>Fill Brush DependencyProperty</summary>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register("Fill", typeof(Brush), typeof(SummaryBar),
          new UIPropertyMetadata(Brushes.DarkGray));
    #endregion

    #region SummaryBar Logical and Visual children

    /// <summary>Logical and visual child for the SummaryBar</summary>
    private readonly SummaryShape _shape = new SummaryShape();

    /// <summary>Returns the number of visual children of the control.</summary>
    protected override int VisualChildrenCount
    {
      get { return 1; }
    }

    /// <summary>Initializes the SummaryBar adding logical and visual child elements.</summary>
    public SummaryBar()
    {
      // These bindings make any change to the bar's appearance properties restyle the shape.
      _shape.SetBinding(Shape.StrokeProperty, new Binding { Source = this, Path = new PropertyPath(StrokeProperty) });
      _shape.SetBinding(Shape.StrokeThicknessProperty, new Binding { Source = this, Path = new PropertyPath(StrokeThicknessProperty) });
      _shape.SetBinding(Shape.FillProperty, new Binding { Source = this, Path = new PropertyPath(FillProperty) });

      AddLogicalChild(_shape);
      AddVisualChild(_shape);

      Focusable = true;
    }

    /// <summary>Returns the visual child to be rendered.</summary>
    /// <param name="index">The index of the visual child.</param>
    /// <returns>A UIElement at the given index.</returns>
    protected override Visual GetVisualChild(int index)
    {
      return _shape;
    }
    #endregion

    /// <summary>Measures the used space for the bar to render.</summary>
    /// <param name="constraint">A Size representing the constraints.</param>
    /// <returns>The Size used to render elements.</returns>
    protected override Size MeasureOverride(Size constraint)
    {
      // The shape is measured one bar-height wider than the bar so that each pointed cap can reach
      // half the height past its end.
      _shape.Measure(new Size(constraint.Width + constraint.Height, constraint.Height));
      // The bar's own desired size comes from the base implementation, not from the wider child.
      return base.MeasureOverride(constraint);
    }

    /// <summary>Arranges the elements in the underlying control.</summary>
    /// <param name="arrangeBounds">The area used for rendering the child elements.</param>
    /// <returns>A Size representing the area used by the elements.</returns>
    protected override Size ArrangeOverride(Size arrangeBounds)
    {
      _shape.Width =  arrangeBounds.Width + arrangeBounds.Height;
      _shape.Height = arrangeBounds.Height;
      // Shifting left by half the height centres the wider shape on the bar. For example, a 100 by
      // 20 bar gets a 120-wide shape spanning x = -10 to 110.
      _shape.Arrange(new Rect(-arrangeBounds.Height / 2.0, 0.0, _shape.Width, _shape.Height));

      return base.ArrangeOverride(arrangeBounds);
    }

    private class SummaryShape : Shape
    {
      protected override Geometry DefiningGeometry
      {
        get
        {
          // Under Nonzero, regions where figures overlap stay filled instead of cancelling out.
          var geometry = new GeometryGroup()
          {
            FillRule = FillRule.Nonzero
          };
          geometry.Children.Add(CreatePentagonGeometry(new Point(0, 0)));
          // Each cap is Height wide, so the second one ends exactly at the shape's right edge. In
          // the 120 by 20 case, the caps cover 0 to 20 and 100 to 120.
          geometry.Children.Add(CreatePentagonGeometry(new Point(Width - Height, 0)));

          // A connecting rectangle is needed only when a gap lies between the caps. At exactly
          // twice the height they touch, and below that they overlap.
          if (Width > Height * 2)
          {
            geometry.Children.Add(CreateRectangleGeometry());
          }

          return geometry;
        }
      }

      private Geometry CreatePentagonGeometry(Point topLeft)
      {
        // Vertices are inset by half the stroke thickness so the outline stays within the
        // Height-sized box.
        var path = new PathFigure
        {
          StartPoint = new Point(topLeft.X + StrokeThickness / 2, topLeft.Y + StrokeThickness / 2),
          IsClosed = true,
          IsFilled = true
        };

        path.Segments.Add(new LineSegment(new Point(topLeft.X + Height - StrokeThickness / 2, topLeft.Y + StrokeThickness / 2), true));
        path.Segments.Add(new LineSegment(new Point(topLeft.X + Height - StrokeThickness / 2, topLeft.Y + Height / 2), true));
        path.Segments.Add(new LineSegment(new Point(topLeft.X + Height / 2, topLeft.Y + Height - StrokeThickness / 2), true));
        path.Segments.Add(new LineSegment(new Point(topLeft.X + StrokeThickness / 2, topLeft.Y + Height / 2), true));

        var geometry = new PathGeometry(new [] {path});

        return geometry;
      }

      private Geometry CreateRectangleGeometry()
      {
        // This covers the top half between the caps, for example (20,0) to (100,10) for a 120 by
        // 20 shape.
        return new RectangleGeometry(new Rect(new Point(Height, 0), new Point(Width - Height, Height / 2)));
      }
    }
  } 
}
