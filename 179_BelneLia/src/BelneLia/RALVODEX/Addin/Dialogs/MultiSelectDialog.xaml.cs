/*
 * Lets the user pick one or more strings from a list and writes them into the active Excel
 * selection as bold, colour-filled cells. The OK handler reads the ListView selection. If the
 * selected range has fewer cells than picked items, it grows the range through the
 * RangeOrientation dialog. It asks before overwriting non-blank text, then fills the cells row by
 * row. Mode decides the fill colour and, through its setter, the Caption text, while ListItems and
 * HelpID are set by the caller before the window is shown.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.RALVODEX.Addin.Dialogs
{
    /// <summary>
    /// Interaction logic for MultiSelectDialog.xaml
    /// </summary>
    public partial class MultiSelectDialog : System.Windows.Window
    {
        private SelectMode _mode = SelectMode.Methods;

        public MultiSelectDialog()
        {
            InitializeComponent();
            // Makes this window the binding source for the XAML, so ListItems, Caption and HelpID
            // are read from its own properties.
            DataContext = this;
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            Global.Application.COMAddin.ShowHelp(HelpID);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            var selection = ListView1.SelectedItems;
            // An empty selection only shows a warning, and the dialog stays open so the user can
            // choose again.
            if (selection == null || selection.Count == 0)
            {
                System.Windows.MessageBox.Show(Strings.Strings.MultiSelectDialog_SelectAnItem, Strings.Strings.MultiSelectDialog_Warning, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            //get the selected cell
            var range = Global.Application.UnderlyingObject.Selection as Range;
            int rows = range.Rows.Count;
            int columns = range.Columns.Count;
            //if range size is less than the selection size create a range that fits the selection
            if (rows * columns < selection.Count)
            {
                // This point is reached only when the range has fewer cells than picked items,
                // e.g. one cell with three items; the user then picks a 3x1 column or a 1x3 row,
                // kept at the top-left cell of the original range.
                RangeOrientation ro = new RangeOrientation();
                ro.ShowDialog();
                if (ro.IsCancelled)
                    return;

                if (ro.IsVertical)
                    range = range.get_Resize(selection.Count, 1);
                else
                    range = range.get_Resize(1, selection.Count);

                // The counts are taken again so the write loop below wraps at the new width.
                rows = range.Rows.Count;
                columns = range.Columns.Count;
            }

            // Checks only the first selection.Count cells, in the same left-to-right then
            // top-to-bottom order the write loop uses. The first cell with non-blank text brings
            // up one prompt: Yes skips all further checks, and No abandons the write with the
            // dialog still open. Cells holding numbers are not strings here and pass without a
            // prompt.
            for (int i = 1; i <= range.Cells.Count; i++)
            {
                if (i > selection.Count)
                    break;

                if (!string.IsNullOrWhiteSpace(range.Cells[i].Value2 as string))
                {
                    if (System.Windows.MessageBox.Show(Strings.Strings.MultiSelectDialog_Overwrite, Strings.Strings.MultiSelectDialog_Warning, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                        break;
                    else
                        return;
                }
            }

            //write the Listbox selected value to range by rows
            int row = 1;
            // Fills the cells row by row and wraps when column reaches the range width. For a 2x3
            // range and 5 items, the cells written are (1,1), (1,2), (1,3), (2,1) and (2,2); cells
            // beyond the item count are left untouched.
            int column = 1;
            foreach (var item in selection)
            {
                range.Cells[row, column].Value2 = item;
                range.Cells[row, column].Font.Bold = true;
                if (Mode == SelectMode.Methods)
                {
                    //change color to blue for methods
                    range.Cells[row, column].Interior.ColorIndex = 37;
                }
                else
                {
                    //change color to light green for properties
                    range.Cells[row, column].Interior.ColorIndex = 35;
                }
                if (column == columns)
                {
                    column = 1;
                    row++;
                }
                else
                {
                    column++;
                }
            }

            // The window closes only after a successful write; every early return above keeps it
            // open.
            this.Close();
        }

        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            ListView1.SelectAll();
            ListView1.Focus();
        }

        public IEnumerable<string> ListItems
        {
            get { return (IEnumerable<string>)GetValue(ListItemsProperty); }
            set { SetValue(ListItemsProperty, value); }
        }

        public static readonly DependencyProperty ListItemsProperty =
                    DependencyProperty.Register(
                        name: nameof(ListItems),
                        propertyType: typeof(IEnumerable<string>),
                        ownerType: typeof(MultiSelectDialog),
                        typeMetadata: new UIPropertyMetadata()
                        );

        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public static readonly DependencyProperty CaptionProperty =
                    DependencyProperty.Register(
                        name: nameof(Caption),
                        propertyType: typeof(string),
                        ownerType: typeof(MultiSelectDialog),
                        typeMetadata: new UIPropertyMetadata(defaultValue: Strings.Strings.MultiSelectDialog_SelectMethods)
                        );

        /// <summary>
        /// This is a plain property, not a dependency property. Setting it also switches Caption,
        /// whose registered default already matches the Methods default of _mode.
        /// </summary>
        public SelectMode Mode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                if (_mode == SelectMode.Methods)
                    Caption = Strings.Strings.MultiSelectDialog_SelectMethods;
                else
                    Caption = Strings.Strings.MultiSelectDialog_SelectProperties;
            }
        }

        public string HelpID
        {
            get { return (string)GetValue(HelpIDProperty); }
            set { SetValue(HelpIDProperty, value); }
        }

        public static readonly DependencyProperty HelpIDProperty =
                    DependencyProperty.Register(
                        name: nameof(HelpID),
                        propertyType: typeof(string),
                        ownerType: typeof(MultiSelectDialog),
                        typeMetadata: new UIPropertyMetadata(defaultValue: string.Empty)
                        );

        public enum SelectMode { Properties, Methods }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog without writing anything.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
    }
}
