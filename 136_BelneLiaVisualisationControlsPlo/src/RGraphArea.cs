/*
 * Stores the four edges of a plot area as doubles and compares areas field by field. Undefined
 * marks an area whose edges are all NaN.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
    public struct RGraphArea
    {
        public double Top;
        public double Left;
        public double Bottom;
        public double Right;

        public RGraphArea(double top, double left, double bottom, double right)
        {
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
        }

        public static bool operator ==(RGraphArea r1, RGraphArea r2)
        {
            // Uses double ==, so any NaN edge makes the result false. Undefined compared with
            // itself, by == or by Equals, gives false.
            return r1.Top == r2.Top && r1.Left == r2.Left && r1.Bottom == r2.Bottom && r1.Right == r2.Right;
        }

        public static bool operator !=(RGraphArea r1, RGraphArea r2)
        {
            return !(r1 == r2);
        }

        public override bool Equals(object obj)
        {
            return (obj is RGraphArea) && this == (RGraphArea)obj;
        }

        public override int GetHashCode()
        {
            // Areas with equal fields hash alike.
            return Top.GetHashCode() ^ Left.GetHashCode() ^ Bottom.GetHashCode() ^ Right.GetHashCode();
        }

        public static RGraphArea Undefined = new RGraphArea(double.NaN, double.NaN, double.NaN, double.NaN);

    }
}
