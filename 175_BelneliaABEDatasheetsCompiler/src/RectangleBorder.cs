/*
 * Stores four integer edge values for top, left, right and bottom, each defaulting to zero.
 */
namespace Belnelia.ABE.Datasheets.Compiler
{
    internal struct RectangleBorder
    {
        public int Top;
        public int Left;
        public int Right;
        public int Bottom;
    }
}
