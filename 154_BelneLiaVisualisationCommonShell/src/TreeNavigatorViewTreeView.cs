/*
 * Tree view that wraps each item not already of that type in a TreeNavigatorViewTreeViewItem, so
 * top-level nodes get that item's bindings and its click and key handling.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System.Windows;
    using System.Windows.Controls;

    public class TreeNavigatorViewTreeView : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TreeNavigatorViewTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeNavigatorViewTreeViewItem;
        }
    }
}
