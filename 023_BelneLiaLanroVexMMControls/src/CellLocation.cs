/*
 * Holds a cell position as record and field numbers, with an optional expandable parent record.
 * Clear sets both numbers to -1 and the parent to null, marking that no cell is held.
 */
using Infragistics.Windows.DataPresenter;

namespace BelneLia.LanroVex.MMControls
{
    public class CellLocation
    {
        private ExpandableFieldRecord _ParentRecord;

        public CellLocation(int recordId, int fieldId, ExpandableFieldRecord parentRecord = null)
        {
            FieldId = fieldId;
            RecordId = recordId;
            ParentRecord = parentRecord;
        }

        public int FieldId
        { get; set; }

        public int RecordId
        { get; set; }

        public ExpandableFieldRecord ParentRecord
        {
            get { return _ParentRecord; }
            set { _ParentRecord = value; }
        }

        internal void Clear()
        {
            FieldId = -1;
            RecordId = -1;
            ParentRecord = null;
        }

    }
}
