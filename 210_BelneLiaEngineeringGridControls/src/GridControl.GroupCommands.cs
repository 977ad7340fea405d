using System.Linq;
using System.Windows.Input;

namespace BelneLia.Engineering.GridControls
{
    public partial class GridControl
    {
        public static readonly RoutedUICommand ExpandAllCommand = new RoutedUICommand("Expand All", "ExpandAll", typeof(GridControl));
        public static readonly RoutedUICommand CollapseAllCommand = new RoutedUICommand("Collapse All", "CollapseAll", typeof(GridControl));

        private static readonly bool _groupCommandsRegistered = RegisterGroupCommands();

        /// <summary>
        /// Expand All and Collapse All set every grouping row of the grid to that state; each is
        /// available while a grouping row is in the other state.
        /// </summary>
        private static bool RegisterGroupCommands()
        {
            CommandManager.RegisterClassCommandBinding(typeof(GridControl), new CommandBinding(ExpandAllCommand,
                (s, e) => ((GridControl)s).SetGroupingState(RowGroupingState.Expanded),
                (s, e) => e.CanExecute = ((GridControl)s).HasGroupingRow(RowGroupingState.Collapsed)));
            CommandManager.RegisterClassCommandBinding(typeof(GridControl), new CommandBinding(CollapseAllCommand,
                (s, e) => ((GridControl)s).SetGroupingState(RowGroupingState.Collapsed),
                (s, e) => e.CanExecute = ((GridControl)s).HasGroupingRow(RowGroupingState.Expanded)));
            return true;
        }

        private bool HasGroupingRow(RowGroupingState state)
        {
            return BoundRows != null && BoundRows.Any(r => r.GroupingState == state);
        }

        private void SetGroupingState(RowGroupingState state)
        {
            if (BoundRows == null)
                return;
            foreach (DataRow row in BoundRows.Where(r => r.GroupingState != RowGroupingState.None).ToList())
                row.GroupingState = state;
        }
    }
}
