// Stand-in for the Infragistics data presenter's records and cells: a DataRecord wraps one item of the data source
// and holds one Cell per Field; a cell reads and writes the item's property named by its field.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Infragistics.Windows.DataPresenter
{
    public partial class Record
    {
        internal Record(DataPresenterBase dataPresenter, FieldLayout fieldLayout, int index)
        {
            DataPresenter = dataPresenter;
            FieldLayout = fieldLayout;
            Index = index;
        }

        public DataPresenterBase DataPresenter { get; private set; }

        public FieldLayout FieldLayout { get; private set; }

        public int Index { get; internal set; }

        public bool IsGroupByRecord { get { return false; } }

        public bool IsSelected { get; set; }

        public System.Windows.Visibility Visibility { get; set; }
    }

    public partial class DataRecord : Record
    {
        internal DataRecord(DataPresenterBase dataPresenter, FieldLayout fieldLayout, object dataItem, int index)
            : base(dataPresenter, fieldLayout, index)
        {
            DataItem = dataItem;
            Cells = new CellCollection();
            foreach (Field field in fieldLayout.Fields)
            {
                Cells.Add(new Cell(this, field));
            }
        }

        public object DataItem { get; private set; }

        public int DataItemIndex { get { return Index; } }

        public CellCollection Cells { get; private set; }

        public string GetCellText(Field field)
        {
            Cell cell = Cells[field];
            object value = cell == null ? null : cell.Value;
            return value == null ? string.Empty : value.ToString();
        }
    }

    public partial class RecordCollection : RecordCollectionBase
    {
    }

    public class CellCollection : Collection<Cell>
    {
        public Cell this[string fieldName]
        {
            get
            {
                foreach (Cell cell in this)
                {
                    if (cell.Field.Name == fieldName)
                    {
                        return cell;
                    }
                }

                return null;
            }
        }

        public Cell this[Field field]
        {
            get { return this[field.Name]; }
        }
    }

    public partial class Cell
    {
        internal Cell(DataRecord record, Field field)
        {
            Record = record;
            Field = field;
        }

        public DataRecord Record { get; private set; }

        public Field Field { get; private set; }

        public bool IsActive { get; set; }

        public bool IsSelected { get; set; }

        public bool IsInEditMode { get; private set; }

        public System.Type EditorType { get { return _editorType ?? Field.Settings.EditorType; } set { _editorType = value; } }

        /// <summary>The data item's property named by the field.</summary>
        public object Value
        {
            get
            {
                PropertyInfo property = GetProperty();
                return property != null ? property.GetValue(Record.DataItem, null) : null;
            }
            set
            {
                PropertyInfo property = GetProperty();
                if (property != null && property.CanWrite && !Record.DataPresenter.RaiseCellUpdating(this, value))
                {
                    property.SetValue(Record.DataItem, value, null);
                    Record.DataPresenter.RaiseCellChanged(this);
                }
            }
        }

        public void EndEditMode()
        {
            IsInEditMode = false;
        }

        internal void StartEditMode()
        {
            IsInEditMode = true;
            Record.DataPresenter.RaiseEditModeStarted(this);
        }

        private PropertyInfo GetProperty()
        {
            if (Record.DataItem == null || string.IsNullOrEmpty(Field.Name))
            {
                return null;
            }

            return Record.DataItem.GetType().GetProperty(Field.Name);
        }
    }
}
