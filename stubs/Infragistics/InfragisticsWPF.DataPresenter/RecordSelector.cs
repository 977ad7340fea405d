// Stand-in for Infragistics.Windows.DataPresenter.RecordSelector and DataItemPresenter: the element
// before a record that selects it, and the base of the presenters that know their data presenter.
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class RecordSelector : Control
    {
        public Record Record { get; set; }

        public Orientation Orientation { get; set; }
    }

    public class DataItemPresenter : ContentControl
    {
        public DataPresenterBase DataPresenter { get; set; }
    }
}
