// Stand-in for Infragistics.Windows.DataPresenter.DataRecordCollection: a read-only list of data records.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Windows.DataPresenter
{
    public class DataRecordCollection : ReadOnlyCollection<DataRecord>
    {
        public DataRecordCollection(IList<DataRecord> records) : base(records)
        {
        }
    }
}
