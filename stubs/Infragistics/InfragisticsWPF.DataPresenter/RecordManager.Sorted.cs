// Stand-in for Infragistics.Windows.DataPresenter.RecordManager.Sorted: the data records in the order the grid shows them.
using System.Linq;

namespace Infragistics.Windows.DataPresenter
{
    public partial class RecordManager
    {
        public DataRecordCollection Sorted
        {
            get { return new DataRecordCollection(dataPresenter.Records.OfType<DataRecord>().ToList()); }
        }
    }
}
