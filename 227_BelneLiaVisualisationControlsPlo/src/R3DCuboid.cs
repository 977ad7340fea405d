using System;
using System.Windows;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>A cuboid with scalar origin and vector of 3 dimensions</summary>
    public struct R3DCuboid
    {
        /// <summary>
        /// Setters write these fields directly because Point and Vector return copies of the
        /// structs, and a member of such a copy cannot be assigned. Width, Height and Depth are
        /// stored as given, negative values included.
        /// </summary>
        private Point3D _point;
        private Vector3D _vector;

        /// <summary>CTOR</summary>
        /// <param name="x">x value of origin</param>
        /// <param name="y">y value of origin</param>
        /// <param name="z">z value of origin</param>
        /// <param name="width">Width along x-axis</param>
        /// <param name="height">Height along y-xais</param>
        /// <param name="depth">Depth along z-axis</param>
        public R3DCuboid(Double x, Double y, Double z, Double width, Double height, Double depth)
        {
            _point = new Point3D(x, y, z);
            _vector = new Vector3D(width, height, depth);
        }
        /// <summary>CTOR</summary>
        /// <param name="point">Origin</param>
        /// <param name="vector">Dimensions</param>
        public R3DCuboid(Point3D point, Vector3D vector)
        {
            _point = point;
            _vector = vector;
        }
        /// <summary>Point origin</summary>
        public Point3D Point {get {return _point;} set {_point = value;}}
        /// <summary>Dimensions</summary>
        public Vector3D Vector {get {return _vector;} set {_vector = value;}}
        /// <summary>X coordinate of origin</summary>
        public Double X {get {return Point.X;} set {_point.X = value;}}
        /// <summary>Y coordinate of origin</summary>
        public Double Y {get {return Point.Y;} set {_point.Y = value;}}
        /// <summary>Z coordinate of origin</summary>
        public Double Z {get {return Point.Z;} set {_point.Z = value;}}
        /// <summary>Width, from origin, along x-axis</summary>
        public Double Width {get {return Vector.X;} set {_vector.X = value;}}
        /// <summary>Height, from origin, along y-axis</summary>
        public Double Height {get {return Vector.Y;} set {_vector.Y = value;}}
        /// <summary>Depth, from origin, along z-axis</summary>
        public Double Depth {get {return Vector.Z;} set {_vector.Z = value;}}
    }
}
