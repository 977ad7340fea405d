// Stand-in for Infragistics.Windows.DataPresenter.DataPresenterCommands: moving the active cell and starting an edit.
using System.Windows.Input;

namespace Infragistics.Windows.DataPresenter
{
    public static partial class DataPresenterCommands
    {
        public static readonly RoutedCommand CellLeft = new RoutedCommand("CellLeft", typeof(DataPresenterCommands));
        public static readonly RoutedCommand CellRight = new RoutedCommand("CellRight", typeof(DataPresenterCommands));
        public static readonly RoutedCommand CellAbove = new RoutedCommand("CellAbove", typeof(DataPresenterCommands));
        public static readonly RoutedCommand CellBelow = new RoutedCommand("CellBelow", typeof(DataPresenterCommands));
        public static readonly RoutedCommand StartEditMode = new RoutedCommand("StartEditMode", typeof(DataPresenterCommands));

        internal static bool Execute(DataPresenterBase grid, RoutedCommand command)
        {
            if (command == Copy || command == Paste || command == FixRecordTop || command == UnfixRecord)
            {
                return Execute(grid, command, null);
            }

            Cell cell = grid.ActiveCell;
            if (cell == null)
            {
                return false;
            }

            if (command == StartEditMode)
            {
                cell.StartEditMode();
                return true;
            }

            int row = cell.Record.Index;
            int column = cell.Field.Index;
            if (command == CellLeft) column--;
            else if (command == CellRight) column++;
            else if (command == CellAbove) row--;
            else if (command == CellBelow) row++;

            if (row < 0 || row >= grid.Records.Count)
            {
                return false;
            }

            DataRecord record = grid.Records[row] as DataRecord;
            if (record == null || column < 0 || column >= record.Cells.Count)
            {
                return false;
            }

            grid.ActiveCell = record.Cells[column];
            return true;
        }
    }
}
