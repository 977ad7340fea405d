// Stand-in for Infragistics.Windows.DataPresenter.Events.FieldChooserOpeningEventArgs: the field chooser is about to open.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public partial class FieldChooserOpeningEventArgs : RoutedEventArgs
    {
        public FieldChooserOpeningEventArgs(FieldChooser fieldChooser) { FieldChooser = fieldChooser; }
        public FieldChooser FieldChooser { get; private set; }
    }
}
