/*
 * Provides two wireframes built on WireBase, both registering PropertyChanged as their change
 * callback and filling the supplied collection in Generate. WireLines copies its Lines unchanged,
 * while WirePolyline expands a point sequence into segment end pairs. WireBaseAndUltimateParent
 * pairs a WireBase with a Window.
 */
using System.Windows;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Wireframe where lines are specified as pairs of points.
    /// </summary>
    public class WireLines : WireBase
    {
        #region Dependency properties

        public static readonly DependencyProperty LinesProperty =
            DependencyProperty.Register("Lines", typeof(Point3DCollection), typeof(WireLines), new PropertyMetadata(null, PropertyChanged));

        public Point3DCollection Lines
        {
            get { return (Point3DCollection)GetValue(LinesProperty); }
            set { SetValue(LinesProperty, value); }
        }

        #endregion

        protected override void Generate(DependencyPropertyChangedEventArgs args, Point3DCollection lines)
        {
            // The output is cleared and then receives each point of Lines in order, so it ends up
            // identical to Lines.
            lines.Clear();

            foreach (Point3D p in Lines)
                lines.Add(p);
        }
    }

    /// <summary>
    /// Wireframe where lines are specified as points to be joined in turn, i.e. as a polyline.
    /// </summary>
    internal class WirePolyline : WireBase
    {
        #region Dependency properties

        internal static readonly DependencyProperty PointsProperty =
            DependencyProperty.Register("Points", typeof(Point3DCollection), typeof(WirePolyline), new PropertyMetadata(null, PropertyChanged));

        internal Point3DCollection Points
        {
            get { return (Point3DCollection)GetValue(PointsProperty); }
            set { SetValue(PointsProperty, value); }
        }

        #endregion

        protected override void Generate(DependencyPropertyChangedEventArgs args, Point3DCollection lines)
        {
            Point3DCollection points = Points;

            lines.Clear();

            // Each interior point is emitted twice, once as an end and once as a start: A, B, C
            // yields A, B, B, C. With fewer than two points the loop never runs and the output
            // stays empty.
            for (int i = 0; i < points.Count - 1; ++i)
            {
                lines.Add(points[i]);
                lines.Add(points[i + 1]);
            }
        }
    }

    /// <summary>
    /// Used to specify the parent window
    /// </summary>
    internal class WireBaseAndUltimateParent
    {
        /// <summary>
        /// Only wirebase is set by the constructor; window stays null until assigned elsewhere.
        /// </summary>
        internal WireBase wirebase;
        internal Window window;
        internal WireBaseAndUltimateParent(WireBase wirebase) 
        { 
            this.wirebase = wirebase; 
        }
    }
}
