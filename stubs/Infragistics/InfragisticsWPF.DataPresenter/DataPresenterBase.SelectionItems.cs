// Stand-in for Infragistics.Windows.DataPresenter.DataPresenterBase's ActiveDataItem (the data item of the active record)
// and for enumerating its SelectedItems (the selected records, then fields, then cells).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public object ActiveDataItem
        {
            get
            {
                DataRecord record = ActiveRecord as DataRecord;
                return record != null ? record.DataItem : null;
            }
        }

        public partial class SelectedItemHolder : IEnumerable<object>
        {
            public IEnumerator<object> GetEnumerator()
            {
                return Records.Cast<object>().Concat(Fields).Concat(Cells).GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
