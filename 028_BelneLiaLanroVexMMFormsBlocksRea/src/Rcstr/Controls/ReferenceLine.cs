/*
 * Draws a dimension-style marker as a WPF shape: two parallel marking lines, a third line crossing
 * them, and a triangular arrowhead at each end of the crossing line. DefiningGeometry picks one of
 * eight builders from IsExternalMarking and Orientation. Each builder places its points inside the
 * current RenderSize and passes them to GenerateGeometry, which makes three line figures plus two
 * arrow figures from GenerateArrowFigure. Every property is registered with AffectsRender, so
 * changing one redraws the marker.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
      /// <summary>
      /// Left and Right draw horizontal marking lines with a vertical crossing line near that side;
      /// Top and Bottom draw vertical marking lines with a horizontal crossing line near that edge.
      /// </summary>
      public class ReferenceLine : Shape
   {
      /// <summary>
      /// Chooses the edge that the crossing line runs along, ArrowLineOffset in from that edge;
      /// defaults to Right.
      /// </summary>
      public static readonly DependencyProperty OrientationProperty =
         DependencyProperty.Register("Orientation",
                                     typeof(Dock),
                                     typeof(ReferenceLine),
                                     new FrameworkPropertyMetadata(Dock.Right, FrameworkPropertyMetadataOptions.AffectsRender));

      /// <summary>
      /// When false, the marking lines sit on the control's edges and the arrows point outward onto
      /// them from between. When true, the marking lines move inward by the two offsets, the
      /// crossing line runs the full length, and the arrows point inward onto the lines from
      /// outside.
      /// </summary>
      public static readonly DependencyProperty IsExternalMarkingProperty =
         DependencyProperty.Register("IsExternalMarking",
                                     typeof(bool),
                                     typeof(ReferenceLine),
                                     new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

         /// <summary>
         /// Inset of the first marking line from the top (Left/Right) or from the left
         /// (Top/Bottom), read only in external mode; defaults to ArrowLineOffset.
         /// </summary>
         public static readonly DependencyProperty ExternalOffset1Property =
           DependencyProperty.Register("ExternalOffset1",
                                       typeof(double),
                                       typeof(ReferenceLine),
                                       new FrameworkPropertyMetadata(ArrowLineOffset, FrameworkPropertyMetadataOptions.AffectsRender));

      /// <summary>
      /// Inset of the second marking line from the bottom or right edge, read only in external
      /// mode.
      /// </summary>
      public static readonly DependencyProperty ExternalOffset2Property =
         DependencyProperty.Register("ExternalOffset2",
                                     typeof(double),
                                     typeof(ReferenceLine),
                                     new FrameworkPropertyMetadata(ArrowLineOffset, FrameworkPropertyMetadataOptions.AffectsRender));

      /// <summary>
      /// ArrowWidth is the spread of the two barbs across the crossing line; ArrowHeight is their
      /// distance back from the tip along it.
      /// </summary>
      private const double ArrowWidth = 4.0;
      private const double ArrowHeight = 7.0;
      /// <summary>
      /// Distance of the crossing line from the Orientation edge; it is also the default for both
      /// external offsets.
      /// </summary>
      private const double ArrowLineOffset = 10.0;

      public Dock Orientation
      {
         get { return (Dock) GetValue(OrientationProperty); }
         set { SetValue(OrientationProperty, value); }
      }

      public bool IsExternalMarking
      {
         get { return (bool) GetValue(IsExternalMarkingProperty); }
         set { SetValue(IsExternalMarkingProperty, value); }
      }

      public double ExternalOffset1
      {
         get { return (double)GetValue(ExternalOffset1Property); }
         set { SetValue(ExternalOffset1Property, value); }
      }

      public double ExternalOffset2
      {
         get { return (double)GetValue(ExternalOffset2Property); }
         set { SetValue(ExternalOffset2Property, value); }
      }

      /// <summary>
      /// Built from RenderSize, so the lines span whatever area layout assigned rather than any
      /// measured size.
      /// </summary>
      protected override Geometry DefiningGeometry
      {
         get
         {
            double width = RenderSize.Width, height = RenderSize.Height;
            if (IsExternalMarking)
            {
               if (Orientation == Dock.Left)
                  return CreateGeometryForExternalLeft(width, height);
               if (Orientation == Dock.Right)
                  return CreateGeometryForExternalRight(width, height);
               if (Orientation == Dock.Top)
                  return CreateGeometryForExternalTop(width, height);
                  // Any orientation other than Left, Right or Top falls through to Bottom, in both
                  // modes.
                  return CreateGeometryForExternalBottom(width, height);
            }

            if (Orientation == Dock.Left)
               return CreateGeometryForInternalLeft(width, height);
            if (Orientation == Dock.Right)
               return CreateGeometryForInternalRight(width, height);
            if (Orientation == Dock.Top)
               return CreateGeometryForInternalTop(width, height);
            return CreateGeometryForInternalBottom(width, height);
         }
      }

      /// <summary>
      /// Reports exactly the space offered, with 0 for an infinite or NaN dimension. An infinite
      /// width offered inside a horizontal StackPanel gives a desired width of 0, while a finite
      /// 120 gives 120; the geometry plays no part in measuring.
      /// </summary>
      protected override Size MeasureOverride(Size constraint)
      {
         var width = double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0.0 : constraint.Width;
         var height = double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0.0 : constraint.Height;
         return new Size(width, height);
      }

      /// <summary>
      /// With width 40 and height 100: marking lines (0,0)-(40,0) and (0,100)-(40,100), crossing
      /// line (10,0)-(10,100), top tip (10,0) with barbs (8,7) and (12,7), bottom tip (10,100) with
      /// barbs (8,93) and (12,93).
      /// </summary>
      private Geometry CreateGeometryForInternalLeft(double width, double height)
      {
         var p11 = new Point(0, 0);
         var p12 = new Point(width, 0);

         var p21 = new Point(0, height);
         var p22 = new Point(width, height);

         var p31 = new Point(ArrowLineOffset, 0);
         var p32 = new Point(ArrowLineOffset, height);

         var bp = new Point(ArrowLineOffset, 0);
         var obp = new Point(ArrowLineOffset, height);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Bottom, obp, Dock.Top);
      }

      /// <summary>
      /// Mirror of the left case: the crossing line sits at width - 10, so width 40 puts it at x
      /// 30.
      /// </summary>
      private Geometry CreateGeometryForInternalRight(double width, double height)
      {
         var p11 = new Point(0, 0);
         var p12 = new Point(width, 0);

         var p21 = new Point(0, height);
         var p22 = new Point(width, height);

         var p31 = new Point(width - ArrowLineOffset, 0);
         var p32 = new Point(width - ArrowLineOffset, height);

         var bp = new Point(width - ArrowLineOffset, 0);
         var obp = new Point(width - ArrowLineOffset, height);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Bottom, obp, Dock.Top);
      }

      /// <summary>
      /// Marking lines become vertical at x 0 and x width, the crossing line is horizontal at y 10,
      /// and its end arrows point left and right onto the marking lines.
      /// </summary>
      private Geometry CreateGeometryForInternalTop(double width, double height)
      {
         var p11 = new Point(0, 0);
         var p12 = new Point(0, height);

         var p21 = new Point(width, 0);
         var p22 = new Point(width, height);

         var p31 = new Point(0, ArrowLineOffset);
         var p32 = new Point(width, ArrowLineOffset);

         var bp = new Point(0, ArrowLineOffset);
         var obp = new Point(width, ArrowLineOffset);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Right, obp, Dock.Left);
      }

      /// <summary>
      /// As the top case, with the crossing line at height - 10.
      /// </summary>
      private Geometry CreateGeometryForInternalBottom(double width, double height)
      {
         var p11 = new Point(0, 0);
         var p12 = new Point(0, height);

         var p21 = new Point(width, 0);
         var p22 = new Point(width, height);

         var p31 = new Point(0, height - ArrowLineOffset);
         var p32 = new Point(width, height - ArrowLineOffset);

         var bp = new Point(0, height - ArrowLineOffset);
         var obp = new Point(width, height - ArrowLineOffset);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Right, obp, Dock.Left);
      }

      /// <summary>
      /// With height 100 and both offsets 10: marking lines at y 10 and y 90, crossing line
      /// (10,0)-(10,100), upper tip (10,10) with barbs (8,3) and (12,3) aiming down onto the line,
      /// lower tip (10,90) with barbs (8,97) and (12,97).
      /// </summary>
      private Geometry CreateGeometryForExternalLeft(double width, double height)
      {
         var p11 = new Point(0, ExternalOffset1);
         var p12 = new Point(width, ExternalOffset1);

         var p21 = new Point(0, height - ExternalOffset2);
         var p22 = new Point(width, height - ExternalOffset2);

         var p31 = new Point(ArrowLineOffset, 0);
         var p32 = new Point(ArrowLineOffset, height);

         var bp = new Point(ArrowLineOffset, ExternalOffset1);
         var obp = new Point(ArrowLineOffset, height - ExternalOffset2);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Top, obp, Dock.Bottom);
      }

      private Geometry CreateGeometryForExternalRight(double width, double height)
      {
         var p11 = new Point(0, ExternalOffset1);
         var p12 = new Point(width, ExternalOffset1);

         var p21 = new Point(0, height - ExternalOffset2);
         var p22 = new Point(width, height - ExternalOffset2);

         var p31 = new Point(width - ArrowLineOffset, 0);
         var p32 = new Point(width - ArrowLineOffset, height);

         var bp = new Point(width - ArrowLineOffset, ExternalOffset1);
         var obp = new Point(width - ArrowLineOffset, height - ExternalOffset2);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Top, obp, Dock.Bottom);
      }

      /// <summary>
      /// Vertical marking lines at x ExternalOffset1 and x width - ExternalOffset2, a full-width
      /// crossing line at y 10, and arrows aimed inward from outside.
      /// </summary>
      private Geometry CreateGeometryForExternalTop(double width, double height)
      {
         var p11 = new Point(ExternalOffset1, 0);
         var p12 = new Point(ExternalOffset1, height);

         var p21 = new Point(width - ExternalOffset2, 0);
         var p22 = new Point(width - ExternalOffset2, height);

         var p31 = new Point(0, ArrowLineOffset);
         var p32 = new Point(width, ArrowLineOffset);

         var bp = new Point(ExternalOffset1, ArrowLineOffset);
         var obp = new Point(width - ExternalOffset2, ArrowLineOffset);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Left, obp, Dock.Right);
      }

      private Geometry CreateGeometryForExternalBottom(double width, double height)
      {
         var p11 = new Point(ExternalOffset1, 0);
         var p12 = new Point(ExternalOffset1, height);

         var p21 = new Point(width - ExternalOffset2, 0);
         var p22 = new Point(width - ExternalOffset2, height);

         var p31 = new Point(0, height - ArrowLineOffset);
         var p32 = new Point(width, height - ArrowLineOffset);

         var bp = new Point(ExternalOffset1, height - ArrowLineOffset);
         var obp = new Point(width - ExternalOffset2, height - ArrowLineOffset);
         return GenerateGeometry(p11, p12, p21, p22, p31, p32, bp, Dock.Left, obp, Dock.Right);
      }

      /// <summary>
      /// p11-p12 and p21-p22 are the marking lines and p31-p32 is the crossing line; each arrow
      /// point and its Dock go to GenerateArrowFigure.
      /// </summary>
      private static Geometry GenerateGeometry(Point p11, Point p12, Point p21, Point p22, Point p31, Point p32,
                                    Point bp1, Dock orientation1, Point bp2, Dock orientation2)
      {
         var figure1 = new PathFigure(p11, new PathSegment[] { new LineSegment(p12, true) }, false);
         var figure2 = new PathFigure(p21, new PathSegment[] { new LineSegment(p22, true) }, false);
         var figure3 = new PathFigure(p31, new PathSegment[] { new LineSegment(p32, true) }, false);
         PathFigure arrowFigure1 = GenerateArrowFigure(bp1, orientation1);
         PathFigure arrowFigure2 = GenerateArrowFigure(bp2, orientation2);
         return new PathGeometry(new PathFigure[] { figure1, figure2, figure3, arrowFigure1, arrowFigure2 });
      }

      /// <summary>
      /// basePoint is the tip and orientation names the side the barbs lie on, so the arrow points
      /// the opposite way: Dock.Right with tip (0,10) puts the barbs at (7,8) and (7,12), an arrow
      /// pointing left.
      /// </summary>
      private static PathFigure GenerateArrowFigure(Point basePoint, Dock orientation)
      {
         Point p1, p2;
         if (orientation == Dock.Right)
         {
            p1 = basePoint + new Vector(ArrowHeight, -ArrowWidth / 2);
            p2 = basePoint + new Vector(ArrowHeight, ArrowWidth / 2);
         }
         else if (orientation == Dock.Left)
         {
            p1 = basePoint + new Vector(-ArrowHeight, -ArrowWidth / 2);
            p2 = basePoint + new Vector(-ArrowHeight, ArrowWidth / 2);
         }
         else if (orientation == Dock.Bottom)
         {
            p1 = basePoint + new Vector(-ArrowWidth / 2, ArrowHeight);
            p2 = basePoint + new Vector(ArrowWidth / 2, ArrowHeight);
         }
         else
         {
            p1 = basePoint + new Vector(-ArrowWidth / 2, -ArrowHeight);
            p2 = basePoint + new Vector(ArrowWidth / 2, -ArrowHeight);
         }

         // Closing the figure from the second barb back to the tip completes the triangle outline.
         return new PathFigure(basePoint, new PathSegment[] { new LineSegment(p1, true), new LineSegment(p2, true) }, true);
      }
   }
}
