/*
 * Internal choice of the side a line piece is spaced on; Left equals Before, and RightWithSpace
 * equals After.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls
{
    internal enum LinePieceOffSet
    {
        After,
        Before,
        None,
        TwoSide,
        Left = Before,
        RightWithSpace = After
    }
}
