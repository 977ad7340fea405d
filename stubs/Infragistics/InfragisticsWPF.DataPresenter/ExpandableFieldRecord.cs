// Stand-in for Infragistics.Windows.DataPresenter.ExpandableFieldRecord: the record of an expandable (child band) field.
namespace Infragistics.Windows.DataPresenter
{
    public partial class ExpandableFieldRecord : Record
    {
        internal ExpandableFieldRecord(DataPresenterBase dataPresenter, FieldLayout fieldLayout, int index, DataRecord parentDataRecord)
            : base(dataPresenter, fieldLayout, index)
        {
            ParentDataRecord = parentDataRecord;
        }

        public DataRecord ParentDataRecord { get; private set; }
    }
}
