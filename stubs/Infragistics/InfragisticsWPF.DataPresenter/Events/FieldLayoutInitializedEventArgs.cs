// Stand-in for Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs: a field layout got its fields.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class FieldLayoutInitializedEventArgs : RoutedEventArgs
    {
        public FieldLayoutInitializedEventArgs(FieldLayout fieldLayout) { FieldLayout = fieldLayout; }
        public FieldLayout FieldLayout { get; private set; }
    }
}
