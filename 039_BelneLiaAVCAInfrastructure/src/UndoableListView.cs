using System.Windows.Controls;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// A list view whose items are AdapterListViewItems.
    /// </summary>    
    public class UndoableListView : ListView
    {
        /// <summary>
        /// Gets the container for the list view override.
        /// </summary>
        /// <returns>The AdapterListViewItem.</returns>
        protected override System.Windows.DependencyObject GetContainerForItemOverride()
        {
            // Each item gets the release-to-select behaviour of AdapterListViewItem.
            return new AdapterListViewItem();
        }
    }
}
