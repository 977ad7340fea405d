/*
 * Describes a cell by name, moniker, row and column index and text, all settable.
 */
namespace BelneLia.Engineering.GridControls.Internal
{
    public interface IGridCellData
    {
        string Name { get; set; }
        string Moniker { get; set; }
        int RowIndex { get; set; }
        int ColumnIndex { get; set; }
        string TextValue { get; set; }
    }
}
