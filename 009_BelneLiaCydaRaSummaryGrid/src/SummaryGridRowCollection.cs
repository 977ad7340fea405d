using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.SummaryGrid
{
    public class SummaryGridRowCollection : ObservableCollection<SummaryGridRow>
    {
    }
}
