// Stand-in for Infragistics.Windows.DataPresenter.DataRecordPresenter: the element that shows one record of the grid.
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataRecordPresenter : ContentControl
    {
        public Record Record { get; set; }
    }
}
