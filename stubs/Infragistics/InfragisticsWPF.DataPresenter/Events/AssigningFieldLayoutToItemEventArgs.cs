// Stand-in for Infragistics.Windows.DataPresenter.Events.AssigningFieldLayoutToItemEventArgs: the grid picks the layout of a data item.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class AssigningFieldLayoutToItemEventArgs : RoutedEventArgs
    {
        public AssigningFieldLayoutToItemEventArgs(object item, FieldLayout fieldLayout) { Item = item; FieldLayout = fieldLayout; }
        public object Item { get; private set; }
        public FieldLayout FieldLayout { get; set; }
    }
}
