/*
 * Names four operators for combining values: Add, Multiply, Max and Min.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public enum MutualOperator
    {
        Add,
        Multiply,
        Max,
        Min
    }
}
