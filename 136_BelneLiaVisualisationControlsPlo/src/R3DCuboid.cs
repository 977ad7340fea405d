/*
 * Holds a 3D box as a corner point and a size vector; X, Y and Z read the point, while Width,
 * Height and Depth read the vector.
 */
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
    public struct R3DCuboid
    {
        private Point3D _point;
        private Vector3D _vector;

        public R3DCuboid(double x, double y, double z, double width, double height, double depth)
        {
            _point = new Point3D(x, y, z);
            _vector = new Vector3D(width, height, depth);
        }

        public R3DCuboid(Point3D point, Vector3D vector)
        {
            _point = point;
            _vector = vector;
        }

        public Point3D Point
        {
            get { return _point; }
            set { _point = value; }
        }

        public Vector3D Vector
        {
            get { return _vector; }
            set { _vector = value; }
        }

        public double X
        {
            get { return Point.X; }
            // The setters write the fields directly because the Point and Vector properties return
            // copies of structs, and C# does not allow assigning to a member of such a returned
            // value.
            set { _point.X = value; }
        }

        public double Y
        {
            get { return Point.Y; }
            set { _point.Y = value; }
        }

        public double Z
        {
            get { return Point.Z; }
            set { _point.Z = value; }
        }

        public double Width
        {
            get { return Vector.X; }
            set { _vector.X = value; }
        }

        public double Height
        {
            get { return Vector.Y; }
            set { _vector.Y = value; }
        }

        public double Depth
        {
            get { return Vector.Z; }
            set { _vector.Z = value; }
        }
    }
}
