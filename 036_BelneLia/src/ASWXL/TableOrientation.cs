/*
 * Fill direction for a table, with FillRight as 0 and FillDown as 1.
 */
namespace BelneLia.ASWXL
{
    public enum TableOrientation
    {
        FillRight,
        FillDown,
    }
}
