// Stand-in for setting FieldItem.ActualPosition: a field moves to the given cell of its layout (other field items
// have no position).
namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldItem
    {
        internal virtual void SetActualPosition(FieldPosition position)
        {
        }
    }

    public partial class Field
    {
        internal override void SetActualPosition(FieldPosition position)
        {
            Column = position.Column;
            Row = position.Row;
            ColumnSpan = position.ColumnSpan;
            RowSpan = position.RowSpan;
        }
    }
}
