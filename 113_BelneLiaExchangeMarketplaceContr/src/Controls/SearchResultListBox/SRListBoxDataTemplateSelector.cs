/*
 * Gives every list item the same template, found by key in the resources visible to its container;
 * the item itself is never inspected.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    class SRListBoxDataTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            FrameworkElement elemnt = container as FrameworkElement;

            object dataTemplate = elemnt.TryFindResource("cell_withImage");

            // Yields null if the key is missing or the resource is not a DataTemplate.
            return dataTemplate as DataTemplate; ;
        }
    }
}
