using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Base of the 3-D wireframes (WireLines, WirePolyline). A derived class turns its own points into
    /// segments (pairs of points) in Generate; each segment is drawn as two crossed flat strips of
    /// Thickness width in model units, so it shows from any view direction.
    /// </summary>
    public abstract class WireBase : ModelVisual3D
    {
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register("Color", typeof(Color), typeof(WireBase), new PropertyMetadata(Colors.Black, PropertyChanged));

        public static readonly DependencyProperty ThicknessProperty =
            DependencyProperty.Register("Thickness", typeof(double), typeof(WireBase), new PropertyMetadata(1.0, PropertyChanged));

        private readonly Point3DCollection _lines = new Point3DCollection();

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public double Thickness
        {
            get { return (double)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }

        /// <summary>
        /// Fills lines with the segments to draw, two points per segment.
        /// </summary>
        protected abstract void Generate(DependencyPropertyChangedEventArgs args, Point3DCollection lines);

        protected static void PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var wire = obj as WireBase;
            if (wire != null)
            {
                wire.Rebuild(args);
            }
        }

        private void Rebuild(DependencyPropertyChangedEventArgs args)
        {
            // The point collections may be set before they are filled; an empty wire draws nothing.
            if (args.Property != ColorProperty && args.Property != ThicknessProperty)
            {
                if (args.NewValue is Point3DCollection)
                {
                    ((Point3DCollection)args.NewValue).Changed += (s, e) => Rebuild(args);
                }
                if (args.NewValue == null)
                {
                    _lines.Clear();
                }
                else
                {
                    Generate(args, _lines);
                }
            }

            var mesh = new MeshGeometry3D();
            double half = Thickness / 2;
            for (int i = 0; i + 1 < _lines.Count; i += 2)
            {
                Point3D a = _lines[i], b = _lines[i + 1];
                Vector3D along = b - a;
                if (along.LengthSquared == 0)
                {
                    continue;
                }
                // Two widths at right angles to the segment and to each other.
                Vector3D side = Vector3D.CrossProduct(along, Math.Abs(along.Z) < along.Length * 0.9 ? new Vector3D(0, 0, 1) : new Vector3D(0, 1, 0));
                side.Normalize();
                Vector3D up = Vector3D.CrossProduct(along, side);
                up.Normalize();
                AddStrip(mesh, a, b, side * half);
                AddStrip(mesh, a, b, up * half);
            }

            var brush = new SolidColorBrush(Color);
            Content = new GeometryModel3D(mesh, new EmissiveMaterial(brush)) { BackMaterial = new EmissiveMaterial(brush) };
        }

        private static void AddStrip(MeshGeometry3D mesh, Point3D a, Point3D b, Vector3D offset)
        {
            int start = mesh.Positions.Count;
            mesh.Positions.Add(a - offset);
            mesh.Positions.Add(a + offset);
            mesh.Positions.Add(b + offset);
            mesh.Positions.Add(b - offset);
            mesh.TriangleIndices.Add(start);
            mesh.TriangleIndices.Add(start + 1);
            mesh.TriangleIndices.Add(start + 2);
            mesh.TriangleIndices.Add(start);
            mesh.TriangleIndices.Add(start + 2);
            mesh.TriangleIndices.Add(start + 3);
        }
    }
}
