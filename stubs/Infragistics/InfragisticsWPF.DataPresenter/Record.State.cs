// Stand-in for the Infragistics.Windows.DataPresenter record state the MM scroll areas read: fixed at the top,
// nesting depth (records of this grid are top-level), resolved visibility, index among the visible records;
// expanding and collapsing all records (flat records have nothing to expand).
using System.Linq;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public partial class Record
    {
        public bool IsFixed { get; internal set; }

        public int NestingDepth { get { return 0; } }

        public Visibility VisibilityResolved { get { return Visibility; } }
    }

    public partial class DataRecord
    {
        /// <summary>The position among the visible records of the grid, -1 when hidden.</summary>
        public int VisibleIndex
        {
            get
            {
                if (VisibilityResolved != Visibility.Visible)
                {
                    return -1;
                }

                return DataPresenter.Records.Where(r => r.VisibilityResolved == Visibility.Visible).ToList().IndexOf(this);
            }
        }
    }

    public partial class RecordCollection
    {
        public void ExpandAll(bool recursive)
        {
        }

        public void CollapseAll(bool recursive)
        {
        }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    public partial class ExpandableFieldRecord
    {
        private readonly RecordCollection childRecords = new RecordCollection();

        /// <summary>The record whose field this record expands.</summary>
        public DataRecord ParentRecord { get { return ParentDataRecord; } }

        /// <summary>The records of the expanded field's list.</summary>
        public RecordCollection ChildRecords { get { return childRecords; } }
    }
}
