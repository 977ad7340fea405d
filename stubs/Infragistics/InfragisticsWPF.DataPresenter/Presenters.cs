// Stand-in for the Infragistics data presenter's presenters: the elements that show a cell's value or a field's label.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class CellValuePresenter : Infragistics.Windows.Editors.ValuePresenter
    {
        public Field Field { get; set; }

        public DataRecord Record { get; set; }

        public Cell Cell { get; private set; }

        /// <summary>The editor showing the cell (an Infragistics editor, read through late binding).</summary>
        public dynamic Editor { get; set; }

        /// <summary>True for the cells of every second record.</summary>
        public bool IsAlternate
        {
            get { return Record != null && Record.Index % 2 == 1; }
        }

        public object Value
        {
            get { return Cell != null ? Cell.Value : null; }
            set
            {
                if (Cell != null)
                {
                    Cell.Value = value;
                }
            }
        }

        /// <summary>With no visual tree, a presenter is made for the cell on request.</summary>
        public static CellValuePresenter FromCell(Cell cell)
        {
            if (cell == null)
            {
                return null;
            }

            return new CellValuePresenter { Cell = cell, Field = cell.Field, Record = cell.Record };
        }

        public static CellValuePresenter FromRecordAndField(DataRecord record, Field field)
        {
            return record == null ? null : FromCell(record.Cells[field]);
        }
    }

    public partial class LabelPresenter : DataItemPresenter
    {
        public Field Field { get; set; }
    }
}
