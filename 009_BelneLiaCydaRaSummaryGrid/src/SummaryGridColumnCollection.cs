using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.SummaryGrid
{
    public class SummaryGridColumnCollection : ObservableCollection<SummaryGridColumn>
    {
    }
}
