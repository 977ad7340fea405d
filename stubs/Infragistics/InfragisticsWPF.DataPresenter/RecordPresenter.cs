// Stand-in for Infragistics.Windows.DataPresenter.RecordPresenter: the element that shows a record. This grid draws
// no records, so a record has no presenter unless one was registered for it.
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class RecordPresenter : ContentControl
    {
        private static readonly ConditionalWeakTable<Record, RecordPresenter> Presenters = new ConditionalWeakTable<Record, RecordPresenter>();

        public RecordPresenter(Record record)
        {
            Record = record;
            Presenters.Remove(record);
            Presenters.Add(record, this);
        }

        public Record Record { get; private set; }

        /// <summary>The presenter showing the record, or null when it is not shown.</summary>
        public static RecordPresenter FromRecord(Record record)
        {
            RecordPresenter presenter;
            return record != null && Presenters.TryGetValue(record, out presenter) ? presenter : null;
        }
    }
}
