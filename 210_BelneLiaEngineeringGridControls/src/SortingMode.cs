/*
 * Sorting modes; the last three names reuse the values of NotAllowed or
 * AllowMultipleColumnsSorting, so they compare equal to them.
 */
namespace BelneLia.Engineering.GridControls
{
    public enum SortingMode
    {
        NotAllowed,
        AllowSingleColumnSorting,
        AllowMultipleColumnsSorting,
        NoSorting = NotAllowed,
        DoNotSortByHeader = NotAllowed,
        MultiColumn = AllowMultipleColumnsSorting
    }
}
