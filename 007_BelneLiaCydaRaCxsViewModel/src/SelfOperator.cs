/*
 * Lists single-value operations, from None and Abs through Power and the logarithms to Sin and
 * Cos.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public enum SelfOperator
    {
        None,
        Abs,
        Minus,
        Reciprocal,
        Ceiling,
        Floor,
        Power,
        Log,
        Log10,
        Sin,
        Cos
    }
}
