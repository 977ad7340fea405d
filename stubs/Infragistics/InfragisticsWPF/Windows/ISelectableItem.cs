// Stand-in for Infragistics.Windows.Selection.ISelectableItem: an item (record, field or cell) that a selection holds.
namespace Infragistics.Windows.Selection
{
    public interface ISelectableItem
    {
        bool IsSelected { get; }
    }
}
