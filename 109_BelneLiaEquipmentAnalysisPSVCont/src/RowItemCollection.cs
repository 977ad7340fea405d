/*
 * Observable list of RowItem objects that XamDataMatrix uses as its grid rows.
 */
using System.Collections.ObjectModel;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class RowItemCollection : ObservableCollection<RowItem>
    {
    }
}
