/*
 * Code-behind for a reusable dialog that searches properties through a CreatePropertyViewModel set
 * as its DataContext. The dialog is shown and hidden rather than closed: closing is cancelled, the
 * state is reset and the window hidden. Each time it becomes visible it reapplies the search-only
 * layout, marks itself cancelled again and runs the view model's search. Column header clicks sort
 * either list and show an arrow on the sorted column, and a text filter limits what can be typed
 * into the ID box.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// CreateProperty.xaml Interaction logic for CreateProperty.
    /// </summary>
    public partial class CreateProperty : Window
    {
        /// <summary>
        /// Created once in the constructor and never replaced; most members forward to it, so they
        /// assume the constructor has run.
        /// </summary>
        private readonly CreatePropertyViewModel _vm;
        private const string PropertySetPath = "Top.appModelV8.Properties.Prop-Sets";
        /// <summary>
        /// Backing field for the shared instance, which outlives each close because OnClosing only
        /// hides the window.
        /// </summary>
        private static CreateProperty _defaultCreatePropertyDialog;
        #region member variables

        private bool _searchPropertyOnly = true;

        #endregion

        #region member properties

        /// <summary>
        /// Lazily creates one shared dialog on first access and returns that same instance on every
        /// later call.
        /// </summary>
        public static CreateProperty DefaultCreatePropertyDialog
        {
            get
            {
                if (_defaultCreatePropertyDialog == null)
                    _defaultCreatePropertyDialog = new CreateProperty();
                return _defaultCreatePropertyDialog; 
                
            }
        }

        /// <summary>
        /// Setting this reapplies the grid visibility and title at once; before the window is
        /// loaded that call does nothing, and the Loaded handler applies it later.
        /// </summary>
        public bool SearchPropertyOnly
        {
            get { return _searchPropertyOnly; }
            set
            {
                _searchPropertyOnly = value;
                UpdateControlVisibility();
            }
        }

        /// <summary>
        /// Cleared on every Reset, so its entries last only until the dialog is next closed.
        /// </summary>
        private readonly List<string> _existingIds = new List<string>();
        public List<string> ExistingIds
        {
            get { return _existingIds; }
        }
        

        public string Description
        {
            get { return _vm?.Description; }
        }

        /// <summary>
        /// Starts true and is set back to true each time the dialog is shown; only a caller setting
        /// IsCancelled can make it false.
        /// </summary>
        private bool _isCancelled = true;

        #endregion

        #region Private methods

        public CreateProperty()
        {
            InitializeComponent();

            _vm = new CreatePropertyViewModel();

            DataContext = _vm;

            // Visibility rather than construction drives the per-show refresh, because the same
            // instance is hidden and shown again.
            IsVisibleChanged += CreateProperty_IsVisibleChanged;
            Loaded += CreateProperty_Loaded;
        }

        private void CreateProperty_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateControlVisibility();
        }

        private void CreateProperty_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // NewValue is a boxed bool; only the change to visible triggers the refresh, and
            // hiding does nothing.
            if (e.NewValue != null && (bool)e.NewValue)
            {
                UpdateControlVisibility();
                _isCancelled = true;
                // Runs the search with a null parameter so the list is filled again on every show,
                // after Reset has run on the previous close.
                _vm.Executed_SearchCommand(null);
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.Escape)
            {
                // Close ends up in OnClosing, which hides instead of closing, so Escape only hides
                // the dialog.
                Close();
            }
        }

        /// <summary>
        /// Uses controls named in XAML, so the call is skipped until the window is loaded; the
        /// Loaded handler calls it again.
        /// </summary>
        private void UpdateControlVisibility()
        {
            if (!IsLoaded)
                return;
            if (SearchPropertyOnly)
            {
                Grid_3.Visibility = Visibility.Collapsed;
                Title = Localization.WpfFindComponentResources.FindProperties; 
            }
            else
            {
                Grid_3.Visibility = Visibility.Visible;
                Title = Localization.WpfFindComponentResources.SearchPhyProp1;
            }
        }

        private string _defaultPropertySetID;
        /// <summary>
        /// Stored locally and pushed into the view model; CurrentPropertySetID reads the view
        /// model's value back, which can differ if the view model changes it.
        /// </summary>
        public string DefaultPropertySetID
        {
            get { return _defaultPropertySetID; }
            set
            {
                _defaultPropertySetID = value;
                if (_vm != null)
                {
                    _vm.PropertySetID = _defaultPropertySetID;
                }
            }
        }

        public string CurrentPropertySetID
        {
            get { return _vm.PropertySetID; }
        }

        #endregion

        public bool IsCancelled
        {
            get { return _isCancelled; }
            set { _isCancelled = value; }
        }

        #region Event handlers

        /// <summary>
        /// Shared by both list views, so clicking a header in one list after the other starts that
        /// header at ascending and clears the other list's arrow.
        /// </summary>
        private GridViewColumnHeader _lastHeaderClicked;
        private ListSortDirection _lastDirection;

        private void ListView_ColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            ListSortDirection direction;
            
            ListView listView = sender as ListView;
            // Padding is the filler header past the last column; clicks on it are ignored.
            if (headerClicked != null &&
                headerClicked.Role != GridViewColumnHeaderRole.Padding)
            {
                // Example: the first click on a header gives ascending, a second click on the same
                // header descending, and a third ascending again; a different header always starts
                // ascending.
                if (headerClicked != _lastHeaderClicked)
                {
                    direction = ListSortDirection.Ascending;
                }
                else
                {
                    if (_lastDirection == ListSortDirection.Ascending)
                    {
                        direction = ListSortDirection.Descending;
                    }
                    else
                    {
                        direction = ListSortDirection.Ascending;
                    }
                }

                // The header's text is the sort key, so renaming a column header changes what the
                // list is sorted by.
                var columnBinding = headerClicked.Column.Header as string;

                // The available list is sorted through its default collection view; the accepted
                // list is sorted by the view model.
                if (listView.Name == "lstProperty")
                    Sort(columnBinding, direction, sender as ListView);
                else if (listView.Name == "lstAcceptedProperty") 
                    _vm.SortAcceptedAcceptedProps(columnBinding, direction);

                if (direction == ListSortDirection.Ascending)
                {
                    headerClicked.Column.HeaderTemplate = Resources["HeaderTemplateArrowUp"] as DataTemplate;
                }
                else
                {
                    headerClicked.Column.HeaderTemplate = Resources["HeaderTemplateArrowDown"] as DataTemplate;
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
            if (string.IsNullOrEmpty(sortBy))
                return; 
            // Localized header texts are mapped to property names; for example, a header equal to
            // the PhyPropName1 resource sorts by Name, and any other header text is used unchanged
            // as the property path.
            if (sortBy == Localization.WpfFindComponentResources.PhyPropName1) // always mapping to PhyPropName. 
                sortBy = "Name";
            else if (sortBy == Localization.WpfFindComponentResources.Alias)
                sortBy = "Alias";

            ICollectionView dataView = System.Windows.Data.CollectionViewSource.GetDefaultView(lstView.ItemsSource);

            // Previous sort keys are dropped so that only the clicked column orders the view.
            dataView.SortDescriptions.Clear();

            SortDescription sd = new SortDescription(sortBy, direction);
            dataView.SortDescriptions.Add(sd);
            dataView.Refresh();
        }

        /// <summary>
        /// Filters typed text before it reaches the ID box; setting Handled rejects the input.
        /// </summary>
        private void txtPropertyID_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var text = e.Text;
            if (string.IsNullOrEmpty(text))
                return;
            // At the start of the box only the first typed character is checked, and it must be a
            // letter or digit; for example, a leading comma is rejected.
            if (txtPropertyID.SelectionStart == 0)
            {
                if (!char.IsLetterOrDigit(text[0]))
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                foreach (var c in text.ToCharArray())
                {
                    // After the first position, letters, digits, comma, dollar, colon, plus,
                    // minus, carriage return and character code 8 are accepted, and one bad
                    // character rejects the whole input.
                    if (!char.IsLetterOrDigit(c) && c != ',' && c != '$' && c != ':' && c != '+' && c != '-' && c != '\r' && c != 8)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Cancelling the close keeps the shared instance usable; it is reset and hidden so the
        /// next show starts clean.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            Reset();
            Hide();
        }

        /// <summary>
        /// Clears the sort arrows in both lists, restores search-only mode, empties ExistingIds and
        /// resets the view model.
        /// </summary>
        private void Reset()
        {
            var listAvailableView = lstProperty.View as GridView;
            if (listAvailableView != null && listAvailableView.Columns != null)
            {
                foreach (var col in listAvailableView.Columns)
                {
                    col.HeaderTemplate = null;
                }
            }
            var listAddedView = lstAcceptedProperty.View as GridView;
            if (listAddedView != null && listAddedView.Columns != null)
            {
                foreach (var col in listAddedView.Columns)
                {
                    col.HeaderTemplate = null;
                }
            }
            // Goes through the property so the layout and title are reset as well.
            SearchPropertyOnly = true;
            _existingIds.Clear(); 
            _vm.Reset();
        }
    }
}
