// Stand-in for Infragistics.Windows.DataPresenter.Events.CellDeactivatingEventArgs: the active cell is about to lose activation.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellDeactivatingEventArgs : RoutedEventArgs
    {
        public CellDeactivatingEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
        public bool Cancel { get; set; }
    }
}
