namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// struct for Point(x,y) of SVG file
    /// </summary>
    public struct Point
    {
        public int X;
        public int Y;
        public Point(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }
    }
}
