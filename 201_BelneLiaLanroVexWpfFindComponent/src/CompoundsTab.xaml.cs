/*
 * CompoundsTab is a tab that builds its CompoundsTabViewModel from the constructor arguments the
 * first time it loads, then focuses the search box. Clicking a column header sorts the list on one
 * mapped property and flips direction on repeat clicks. Double-clicking a row runs the Add
 * button's command. The helper classes handle decimal separators for the current system culture.
 * NullableTextBox turns empty text into null and changes which separator keys can be typed. The
 * two converters swap '.' for the system decimal symbol on display and swap it back on input.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.ComponentModel;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public partial class CompoundsTab : UserControl
    {
        /// <summary>
        /// _root, _row and _searchText are only kept until the first Loaded event, where they are
        /// handed to the view model.
        /// </summary>
        string _root = "";
        string _searchText = "";
        private int _row;
        /// <summary>
        /// Together with _lastDirection this records the active sort, so a repeat click on the same
        /// header can flip direction and the arrow can be removed from the old header.
        /// </summary>
        private GridViewColumnHeader _lastHeaderClicked = null;
        private ListSortDirection _lastDirection = ListSortDirection.Ascending;

        public CompoundsTab(string root, int lRow, string searchText, FindComounds container)
        {
            InitializeComponent();
            _root = root;
            _row = lRow;
            _searchText = searchText;
            Container = container;
            this.Loaded += CompoundsTab_Loaded;
        }

        public FindComounds Container { get; private set; }

        void CompoundsTab_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is put back into the visual tree, so an
            // existing view model and its state are kept rather than rebuilt.
            if (DataContext == null)
                DataContext = new CompoundsTabViewModel(_root, _row, _searchText, this);
            txtContainValue.Focus();
        }

        private void ListView_ColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            // The padding header fills the space to the right of the last column and has no
            // Column, so clicks on it are ignored.
            if (headerClicked != null && headerClicked.Role != GridViewColumnHeaderRole.Padding)
            {
                ListSortDirection direction;
                // A new header always starts ascending; the same header alternates, e.g. Ascending
                // → Descending → Ascending.
                if (headerClicked != _lastHeaderClicked)
                    direction = ListSortDirection.Ascending;
                else if (_lastDirection == ListSortDirection.Ascending)
                    direction = ListSortDirection.Descending;
                else
                    direction = ListSortDirection.Ascending;


                // The column's position in the GridView picks the bound property name used as the
                // sort key.
                int iColumn = (lstComps.View as GridView).Columns.IndexOf(headerClicked.Column);
                string sTag = null;
                switch (iColumn)
                {
                    case 0:
                        sTag = "DbName";
                        break;
                    case 1:
                        sTag = "Formula";
                        break;
                    case 2:
                        sTag = "Databank";
                        break;
                    case 3:
                        sTag = "Synonym";
                        break;
                    case 4:
                        sTag = "MW";
                        break;
                    case 5:
                        sTag = "BP";
                        break;
                    case 6:
                        sTag = "Casno";
                        break;
                    case 7:
                        sTag = "CompClass";
                        break;

                }
                // A column beyond index 7 has no sort key, so the click returns before the sort,
                // the arrow and the remembered state are touched.
                if (string.IsNullOrEmpty(sTag))
                    return;

                Sort(sTag, direction, sender as ListView);

                if (direction == ListSortDirection.Ascending)
                {
                    headerClicked.Column.HeaderTemplate =
                       Resources["HeaderTemplateArrowUp"] as DataTemplate;
                }
                else
                {
                    headerClicked.Column.HeaderTemplate =
                        Resources["HeaderTemplateArrowDown"] as DataTemplate;
                }

                // Remove arrow from previously sorted header
                if (_lastHeaderClicked != null && _lastHeaderClicked != headerClicked)
                {
                    _lastHeaderClicked.Column.HeaderTemplate = null;
                }

                _lastHeaderClicked = headerClicked;
                _lastDirection = direction;
            }
        }

        private void Sort(string sortBy, ListSortDirection direction, ListView lstView)
        {
            ICollectionView dataView =
              CollectionViewSource.GetDefaultView(lstView.ItemsSource);

            // Clearing first keeps a single sort key, so the newly clicked column replaces the
            // previous sort instead of becoming a secondary key.
            dataView.SortDescriptions.Clear();
            SortDescription sd = new SortDescription(sortBy, direction);
            dataView.SortDescriptions.Add(sd);
            dataView.Refresh();
        }

        private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The command is checked with CanExecute first, so a double-click does nothing
            // whenever the Add button's command is disabled.
            if (btnAdd.Command != null && btnAdd.Command.CanExecute(null))
                btnAdd.Command.Execute(null);
        }

    }

    /// <summary>
    /// TextBox that reports an empty entry as null rather than an empty string. It also limits the
    /// separator keys to the one that matches the system decimal symbol.
    /// </summary>
    public class NullableTextBox : TextBox
    {
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            // An empty string becomes null, so a bound source sees "no value" rather than "".
            if (string.IsNullOrEmpty(Text))
            {
                Text = null;
            }

            base.OnTextChanged(e);
        }

        private static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 with the current culture and strips the digits, leaving only the
            // separator: "0.1" gives ".", "0,1" gives ",".
            return (0.1.ToString().Replace("0", string.Empty).Replace("1", string.Empty));
        }

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{

			string systemSymbol = GetSystemDecimalSymbol();
            // The numeric keypad's decimal key is turned into a typed "," when the system uses a
            // comma. The text goes in as a raised TextInput event, so the usual input path handles
            // it.
            if (e.Key == Key.Decimal && systemSymbol == ",")
            {
                var tcea = new TextCompositionEventArgs(e.Device, new TextComposition(InputManager.Current, this, ","))
                {
                    RoutedEvent = TextInputEvent
                };
                this.RaiseEvent(tcea);
				e.Handled = true;
			}
            else if (e.Key == Key.OemPeriod && systemSymbol != ".")
            {
				// Marking the event handled stops the main-keyboard period from being typed when
				// it is not the system separator; the comma branch below does the same for ",".
				e.Handled = true;
            }
            else if (e.Key == Key.OemComma && systemSymbol != ",")
            {
				e.Handled = true;
            }

            base.OnPreviewKeyDown(e);
		}

    }

    /// <summary>
    /// One-way converter for display that shows a value's invariant '.' as the system decimal
    /// symbol; null passes through unchanged.
    /// </summary>
    public class DoubleStringDisplayConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return value;
            return value.ToString().Replace(".", WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Multi-binding converter that takes the text and the TextBoxEx it belongs to. For FLOAT parse
    /// style it swaps '.' for the system symbol, and ConvertBack swaps it back.
    /// </summary>
    public class TextBoxExTextConverter : IMultiValueConverter
    {
        /// <summary>
        /// Holds the TextBoxEx from the most recent Convert call, because ConvertBack gets no
        /// control argument and needs its ParseStyle.
        /// </summary>
        TextBoxEx control = null;
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other binding shape returns the first value untouched, e.g. a non-string value
            // or a second value that is not a TextBoxEx.
            if (values.Length != 2 || !(values[0] is string) || !(values[1] is TextBoxEx))
                return values[0];
            if (values[0] == null)
                return values[0];
            control = values[1] as TextBoxEx;
            if (control.ParseStyle == ParsStyles.FLOAT)
                return (values[0].ToString().Replace(".", WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol()));
            return values[0];
            
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            object[] values = new object[2];
            values[1] = null;
            // Only the text slot is filled; values[1] stays null. If Convert has never seen a
            // FLOAT control, the value is passed back as it was typed.
            if (control != null && control.ParseStyle == ParsStyles.FLOAT && value != null)
                values[0] = value.ToString().Replace(WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
            else
                values[0] = value;
            return values;
        }
    }
}
