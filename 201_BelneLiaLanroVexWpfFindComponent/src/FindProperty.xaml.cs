/*
 * Property-search window whose list view sorts by clicked column header and adds the selected
 * entry on double-click. The view model is built from the given property value only once the
 * window has loaded.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.Windows.Input;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfFindComponent
{
  /// <summary>
  /// Interaction logic for FindProperty.xaml
  /// </summary>
  public partial class FindProperty : Window
  {
    GridViewColumnHeader _lastHeaderClicked = null;
    ListSortDirection _lastDirection = ListSortDirection.Ascending;
    private string _propertyValue = "";
    public FindProperty(string szPropertyValue)
    {
      InitializeComponent();
      _propertyValue = szPropertyValue;
      this.Loaded += new RoutedEventHandler(FindProperty_Loaded);
    }

    void FindProperty_Loaded(object sender, RoutedEventArgs e)
    {
      // The view model is created on Loaded, after the XAML has been initialized, and gets the
      // value saved by the constructor.
      this.DataContext = new FindPropertyViewModel(_propertyValue);
    }

    void ListView_ColumnHeaderClicked(object sender, RoutedEventArgs e)
    {
      GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
      if (headerClicked != null && headerClicked.Role != GridViewColumnHeaderRole.Padding)
      {
        ListSortDirection direction;
        // A new header always starts ascending. Clicking the same header again flips the
        // direction, so repeated clicks alternate between ascending and descending.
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
        // Header text, not a binding path, is what Sort receives.
        string header = headerClicked.Column.Header as string;
        Sort(header, direction, sender as ListView);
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
      // Maps the localized header texts to the item properties Name and Alias. Any other header
      // text is used directly as the sort property path.
      if (sortBy == WpfFindComponentResources.PhyPropName)
      {
        sortBy = "Name";
      }
      else if (sortBy == WpfFindComponentResources.Alias)
      {
        sortBy = "Alias";
      }

      // Sorts the default view of the items source; clearing first keeps exactly one active sort
      // key.
      ICollectionView dataView = CollectionViewSource.GetDefaultView(lstView.ItemsSource);

      dataView.SortDescriptions.Clear();
      SortDescription sd = new SortDescription(sortBy, direction);
      dataView.SortDescriptions.Add(sd);
      dataView.Refresh();
    }

    private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      // Double-clicking a row runs the Add button's command with a null parameter, the same as
      // clicking Add.
      btnAdd.Command.Execute(null);
    }
  }
}
