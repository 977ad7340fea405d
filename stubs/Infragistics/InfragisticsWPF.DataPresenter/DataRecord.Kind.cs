// Stand-in for Infragistics.Windows.DataPresenter.RecordType and DataRecord.RecordType / IsExpanded.
namespace Infragistics.Windows.DataPresenter
{
    public enum RecordType
    {
        DataRecord
    }

    public partial class DataRecord
    {
        public RecordType RecordType
        {
            get { return RecordType.DataRecord; }
        }

        /// <summary>Whether the record shows its child records.</summary>
        public bool IsExpanded { get; set; }
    }
}
