/*
 * Holds a mutable start and end point; the parameterless constructor leaves both at (0,0).
 */
using System.Windows;

namespace BelneLia.LanroVex.MolecularDrawing
{
    public class PointPair
    {
        public PointPair()
        {

        }

        public PointPair(Point startPoint, Point endPoint)
        {
            this.StartPoint = startPoint;
            this.EndPoint = endPoint;
        }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

    }
}
