using System.Windows.Input;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Members the grid forms (stream report, carpet plot) call: header sorting switched on and off
    /// from XAML, and a command that selects the row given as parameter.
    /// </summary>
    public partial class GridControl
    {
        public static readonly RoutedUICommand SelectRowCommand = new RoutedUICommand("Select Row", "SelectRow", typeof(GridControl));

        private static readonly bool _selectRowCommandRegistered = RegisterSelectRowCommand();

        /// <summary>False stops sorting by the column headers; true allows it again (several columns).</summary>
        public bool AllowSortingByHeader
        {
            get { return SortingMode != SortingMode.NotAllowed; }
            set
            {
                if (value != AllowSortingByHeader)
                {
                    SortingMode = value ? SortingMode.AllowMultipleColumnsSorting : SortingMode.NotAllowed;
                }
            }
        }

        private static bool RegisterSelectRowCommand()
        {
            CommandManager.RegisterClassCommandBinding(typeof(GridControl), new CommandBinding(SelectRowCommand,
                (s, e) => ((GridControl)s).SelectRow((DataRow)e.Parameter),
                (s, e) => e.CanExecute = e.Parameter is DataRow));
            return true;
        }
    }
}
