// Stand-in for Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs: a cell is about to enter edit mode.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public partial class EditModeStartingEventArgs : RoutedEventArgs
    {
        public EditModeStartingEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
        public bool Cancel { get; set; }
    }
}
