/*
 * Holds a circle as a center point and radius in doubles.
 */
namespace Belnelia.ABE.Datasheets.Compiler
{
    public struct Circle
    {
        public double CenterX;
        public double CenterY;
        public double Radius;
    }
}
