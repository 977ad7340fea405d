/*
 * Internal kinds of line piece: text, equation, Greek, unit or equals sign, numbered 0 to 4.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls
{
    internal enum LinePieceType
    {
        Text,
        Equation,
        Greek,
        Unit,
        EqualSign
    }
}
