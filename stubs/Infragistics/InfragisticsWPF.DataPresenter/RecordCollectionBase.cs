// Stand-in for Infragistics.Windows.DataPresenter.RecordCollectionBase: the base of a grid's record collections.
using System.Collections.ObjectModel;

namespace Infragistics.Windows.DataPresenter
{
    public class RecordCollectionBase : ObservableCollection<Record>
    {
    }
}
