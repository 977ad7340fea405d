// Stand-in for Infragistics.Windows.DataPresenter.RecordManager: what the data source allows and the records in
// data source order.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Windows.DataPresenter
{
    public partial class RecordManager
    {
        private readonly DataPresenterBase dataPresenter;

        internal RecordManager(DataPresenterBase dataPresenter)
        {
            this.dataPresenter = dataPresenter;
        }

        public bool DataSourceAllowsAddNew
        {
            get { IList list = dataPresenter.DataSource as IList; return list != null && !list.IsReadOnly && !list.IsFixedSize; }
        }

        public bool DataSourceAllowsDelete
        {
            get { return DataSourceAllowsAddNew; }
        }

        /// <summary>The data records in the order of the data source, whatever the sorting.</summary>
        public IList<DataRecord> Unsorted
        {
            get { return dataPresenter.Records.OfType<DataRecord>().OrderBy(r => r.DataItemIndex).ToList(); }
        }
    }
}
