using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The context menu the grids share for a cell: copy, paste into the selected cells, select all cells.
    /// </summary>
    public static class XamDataGridContextMenu
    {
        /// <summary>
        /// Opens the menu at the cell; false when the cell has no record (nothing to act on).
        /// </summary>
        public static bool ShowCvpContextMenu(CellValuePresenter cvp)
        {
            if (cvp.Record == null)
            {
                return false;
            }
            var menu = new ContextMenu { PlacementTarget = cvp, Placement = PlacementMode.MousePoint };
            menu.Items.Add(new MenuItem { Header = ApplicationCommands.Copy.Text, Command = ApplicationCommands.Copy, CommandTarget = cvp });
            menu.Items.Add(new MenuItem { Header = ApplicationCommands.Paste.Text, Command = EditorHelper.DataMatrixPasteCommand, CommandParameter = cvp });
            menu.Items.Add(new MenuItem { Header = ApplicationCommands.SelectAll.Text, Command = EditorHelper.DataMatrixSelectAllCommand, CommandParameter = cvp });
            menu.IsOpen = true;
            return true;
        }
    }
}
