using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.WpfFindComponent
{
  /// <summary>
  /// Extended ListView that enables binding to readonly SelectedItems.
  /// </summary>
  public class ListViewEx : System.Windows.Controls.ListView
  {
    /// <summary>
    /// Identifies the BindableSelectedItems dependency property. 
    /// </summary>
    public static readonly DependencyProperty BindableSelectedItemsProperty =
      DependencyProperty.Register("BindableSelectedItems", typeof(IList), typeof(ListViewEx));

    /// <summary>
    /// Gets or sets a collection of currently selected items. This is a dependency property.
    /// </summary>
    public IList BindableSelectedItems
    {
      get { return (IList)GetValue(BindableSelectedItemsProperty); }
      set { SetValue(BindableSelectedItemsProperty, value); }
    }

    /// <summary>
    /// Raises the SelectionChanged event.
    /// </summary>
    /// <param name="e">Event data.</param>
    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
      // SelectedItems is read-only and cannot be bound, so it is copied here. It is set before the
      // base raises SelectionChanged, so handlers already see the new value.
      BindableSelectedItems = SelectedItems;
      base.OnSelectionChanged(e);
    }
  }
}
