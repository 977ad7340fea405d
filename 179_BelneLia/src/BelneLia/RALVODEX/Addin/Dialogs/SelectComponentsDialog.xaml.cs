/*
 * Shows a list of components bound through ItemsSource and, on OK, writes the IDs of the selected
 * components into the current Excel selection, bolding and shading each written cell. If the
 * selection has fewer cells than there are chosen items, the RangeOrientation dialog decides
 * whether the range grows down a column or across a row. Before writing, the user is asked once
 * whether to overwrite existing text. Cells are filled left to right, then top to bottom.
 */
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Input;
using BelneLia.RALVODEX.Addin.Strings;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.RALVODEX.Addin.Dialogs
{
    /// <summary>
    /// Interaction logic for SelectComponentsDialog.xaml
    /// </summary>
    public partial class SelectComponentsDialog : Window
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource",
            typeof(System.Collections.Generic.IEnumerable<Component>),
            typeof(SelectComponentsDialog),
            new UIPropertyMetadata(null));
        
        public SelectComponentsDialog()
        {
            InitializeComponent();            
            // Makes the window itself the binding source, so bindings without an explicit source
            // resolve against properties such as ItemsSource.
            this.DataContext = this;
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            Addin.Global.Application.COMAddin.ShowHelp("40278");
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            IList items = ListView1.SelectedItems;
            if (items == null || items.Count == 0)
            {
                MessageBox.Show(Strings.Strings.SelectComponentsDialog_SelectAnItem, Strings.Strings.SelectComponentsDialog_Warning, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            Excel.Range range = Global.Application.UnderlyingObject.Selection;
            int rows = range.Rows.Count;
            int columns = range.Columns.Count;

            // Example: a 2x2 selection has 4 cells, so choosing 5 items prompts; vertical turns it
            // into 5 rows by 1 column, starting at the selection's top-left cell.
            if (rows * columns < items.Count)
            {
                RangeOrientation dlg = new RangeOrientation();
                dlg.ShowDialog();
                if (dlg.IsCancelled)
                {
                    return;
                }

                if (dlg.IsVertical)
                {
                    range = range.Resize[items.Count, 1];
                }
                else
                {
                    range = range.Resize[1, items.Count];
                }

                rows = range.Rows.Count;
                columns = range.Columns.Count;
            }

            // Only the first items.Count cells are checked, and only string values count, so
            // numbers are overwritten without a prompt. The first non-blank text cell triggers one
            // prompt: No leaves the dialog open without writing, and Yes stops checking.
            for (int i = 1; i <= range.Cells.Count; i++)
            {
                if (i > items.Count)
                    break;

                string value = range.Cells[i].Value2 as string;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (MessageBox.Show(Strings.Strings.SelectComponentsDialog_Overwrite, Strings.Strings.SelectComponentsDialog_Warning, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                        return;
                    else
                        break;
                }
            }

            // Row-major fill: with 2 columns and 3 items, the IDs go to (1,1), (1,2) and then
            // (2,1). An item that isn't a Component still advances the position and leaves its
            // cell untouched.
            int currentRow = 1;
            int currentColumn = 1;
            foreach (object item in items)
            {
                Component component = item as Component;
                if (component != null)
                {
                    // Write the ID into the cell
                    range.Cells[currentRow, currentColumn].Value2 = component.ID;

                    // Format cell as link
                    range.Cells[currentRow, currentColumn].Font.Bold = true;
                    range.Cells[currentRow, currentColumn].Interior.ColorIndex = 24;
                }

                // Increment the row and column as needed
                if (currentColumn == columns)
                {
                    currentColumn = 1;
                    currentRow++;
                }
                else
                {
                    currentColumn++;
                }
            }

            // Reached only after writing; the early returns above keep the dialog open.
            this.Close();
        }

        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            ListView1.SelectAll();
            ListView1.Focus();
        }

        public System.Collections.Generic.IEnumerable<Component> ItemsSource
        {
            get { return (System.Collections.Generic.IEnumerable<Component>)GetValue(ItemsSourceProperty); }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // ESC key closes dialog.
            if (e.Key == Key.Escape)
            {
                // Closes without writing anything to the sheet.
                this.Close();
            }
        }
    }
}
