/*
 * Shows suggested profiles in a popup: a data grid above a "user not found" note, inside a black
 * border. SetItemsSource loads the suggestions and preselects the first row. A mouse-up on the
 * grid, or a call to AddCurrentSelection, closes the popup, copies the grid's selection into
 * SelectedItem and raises SelectionChanged for the owner to read.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Contains a List of Names and the mathcing email address. Popup suggests completion of names based on the content of the list.
    /// </summary>
    public class PopUpList : Popup
    {
        private DataGrid _dataGrid;
        
        public DataGrid DataGridPopUp
        {
            get { return _dataGrid; }
        }
        /// <summary>
        /// Set only by AddCurrentSelection; it is null when no row was selected or when the
        /// selected row is not a Profile.
        /// </summary>
        public Profile SelectedItem;
        private bool _suppressSelectionChanged;
        private PopUpDataGrid _popUpGrid = new PopUpDataGrid();
        
        public void AddCurrentSelection()
        {
            // The popup is closed before SelectionChanged is raised, so handlers see it already
            // shut.
            IsOpen = false;
            if (_dataGrid.SelectedItem != null)
            {
                SelectedItem = _dataGrid.SelectedItem as Profile;
            }
            else
            {
                SelectedItem = null;
            }
            OnSelectionChanged();
        }

        private TextBlock _UserNotFound = new TextBlock()
        {
             Text = Localization.Strings.POPUPLIST_USER_NOT_FOUND,
             FontWeight = FontWeights.Light,
             FontStyle = FontStyles.Italic,
             Visibility = System.Windows.Visibility.Collapsed
        };

        /// <summary>
        /// The grid comes from the PopUpDataGrid wrapper, and the panel holds the wrapper rather
        /// than the bare grid. With StaysOpen false, WPF closes the popup when the user clicks
        /// outside it.
        /// </summary>
        public PopUpList()
        {
            _dataGrid = _popUpGrid.Grid;
            

            StackPanel content = new StackPanel();
            content.Orientation = Orientation.Vertical;
            content.Background = System.Windows.SystemColors.WindowBrush; // Set The GridBackground
            content.Children.Add(_popUpGrid);
            content.Children.Add(_UserNotFound);

            Border outerBorder = new Border();
            outerBorder.Child = content;
            outerBorder.BorderBrush = System.Windows.Media.Brushes.Black;
            outerBorder.BorderThickness = new Thickness(2);
            this.Child = outerBorder;

            this.StaysOpen = false;

            _dataGrid.MouseUp += new System.Windows.Input.MouseButtonEventHandler(_dataGrid_MouseUp);
        }
        public delegate void PopUpSelectionChangedEventHandler();
        public event PopUpSelectionChangedEventHandler SelectionChanged;
        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged();
            }
        }
        public void SetItemsSource(List<Profile> profiles)
        {
            // A null or empty list shows the not-found note; the grid is still bound to that list.
            if (profiles == null || profiles.Count == 0)
            {
                _UserNotFound.Visibility = Visibility.Visible;
            }
            else
            {
                _UserNotFound.Visibility = Visibility.Collapsed;
            }

            _dataGrid.ItemsSource = null;  // should  help garbage collection 
            _dataGrid.ItemsSource = profiles;
            _suppressSelectionChanged = true;
            try
            {
                _dataGrid.SelectedIndex = -1;
                if (_dataGrid.SelectedItems.Count > 0)
                {
                    _dataGrid.SelectedItems.Clear();
                }
            }
            finally
            {
                _suppressSelectionChanged = false;
            }

            // After the selection is cleared, the first row is selected, so AddCurrentSelection
            // picks the top suggestion if the user confirms without choosing a row.
            if (_dataGrid.Items != null && _dataGrid.Items.Count > 0)
            {
                _dataGrid.SelectedIndex = 0;
            }
        }

        void _dataGrid_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AddCurrentSelection();
        }
    }
}
