// Stand-in for Infragistics.Windows.DataPresenter.Events.CellActivatedEventArgs: a cell became the active cell.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellActivatedEventArgs : RoutedEventArgs
    {
        public CellActivatedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
    }
}
