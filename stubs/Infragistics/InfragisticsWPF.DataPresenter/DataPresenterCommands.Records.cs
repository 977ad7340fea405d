// Stand-in for Infragistics.Windows.DataPresenter.DataPresenterCommands Copy, Paste, FixRecordTop and UnfixRecord:
// copying the selected cells as tab-separated text, pasting such text from the active cell on, and fixing a
// record at the top.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Infragistics.Windows.DataPresenter
{
    public static partial class DataPresenterCommands
    {
        public static readonly RoutedCommand Copy = new RoutedCommand("Copy", typeof(DataPresenterCommands));
        public static readonly RoutedCommand Paste = new RoutedCommand("Paste", typeof(DataPresenterCommands));
        public static readonly RoutedCommand FixRecordTop = new RoutedCommand("FixRecordTop", typeof(DataPresenterCommands));
        public static readonly RoutedCommand UnfixRecord = new RoutedCommand("UnfixRecord", typeof(DataPresenterCommands));

        internal static bool Execute(DataPresenterBase grid, RoutedCommand command, object parameter)
        {
            if (command == FixRecordTop || command == UnfixRecord)
            {
                Record record = parameter as Record ?? grid.ActiveRecord;
                if (record == null)
                {
                    return false;
                }

                record.IsFixed = command == FixRecordTop;
                return true;
            }

            if (command == Copy)
            {
                List<Cell> cells = grid.SelectedItems.Cells.Count > 0 ? grid.SelectedItems.Cells.ToList()
                    : grid.ActiveCell != null ? new List<Cell> { grid.ActiveCell } : new List<Cell>();
                if (cells.Count == 0)
                {
                    return false;
                }

                IEnumerable<string> rows = cells.GroupBy(c => c.Record.Index).OrderBy(g => g.Key)
                    .Select(g => string.Join("\t", g.OrderBy(c => c.Field.Index).Select(c => c.Record.GetCellText(c.Field))));
                Clipboard.SetText(string.Join("\r\n", rows));
                return true;
            }

            if (command == Paste)
            {
                Cell start = grid.ActiveCell;
                if (start == null || !Clipboard.ContainsText())
                {
                    return false;
                }

                string[] lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
                for (int r = 0; r < lines.Length && start.Record.Index + r < grid.Records.Count; r++)
                {
                    DataRecord record = grid.Records[start.Record.Index + r] as DataRecord;
                    string[] values = lines[r].Split('\t');
                    for (int c = 0; record != null && c < values.Length && start.Field.Index + c < record.Cells.Count; c++)
                    {
                        record.Cells[start.Field.Index + c].Value = values[c];
                    }
                }

                return true;
            }

            return Execute(grid, command);
        }
    }
}
