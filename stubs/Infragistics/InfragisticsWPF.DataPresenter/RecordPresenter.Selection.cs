// Stand-in for the selection state a record presenter shows (its record's IsSelected), and whether a data record
// presenter shows the header record.
namespace Infragistics.Windows.DataPresenter
{
    public partial class RecordPresenter
    {
        public bool IsSelected
        {
            get { return Record != null && Record.IsSelected; }
            set { if (Record != null) Record.IsSelected = value; }
        }
    }

    public partial class DataRecordPresenter
    {
        public bool IsSelected
        {
            get { return Record != null && Record.IsSelected; }
            set { if (Record != null) Record.IsSelected = value; }
        }

        /// <summary>True for the presenter that shows the field labels (a header record has no record of its own).</summary>
        public bool IsHeaderRecord
        {
            get { return Record == null; }
        }
    }
}
