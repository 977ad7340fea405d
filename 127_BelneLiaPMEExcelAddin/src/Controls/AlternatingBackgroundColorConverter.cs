using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// <para>
    /// This converter is meant to be used when binding the background color of
    /// a ListView that is based on GridView.
    /// </para>
    /// <para>
    /// WPF's templating system automatically passes the current rendered item
    /// that we need to Convert() as a ListViewItem.  This allows us to then
    /// add our own code to determine the index and appropriately evaluate if
    /// the index is odd or even on the fly during the Convert() phase.
    /// </para>
    /// </summary>
    public sealed class AlternatingBackgroundColorConverter : IValueConverter
    {
        /// <summary>
        /// Custom Converter
        /// </summary>
        /// <param name="value">value of object</param>
        /// <param name="targetType">target type of object</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture to use</param>
        /// <returns>Color brush to be applied on the item</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Cast the response into a ListViewItem, since this converter
            // cannot do anything useful with any other type of object.
            ListViewItem lvi = value as ListViewItem;
            // Returning UnsetValue rather than null lets the binding fall back to the style or
            // default background instead of clearing it when the item is not a ListViewItem.
            if (lvi == null)
            {
                // UnsetValue leaves the property to its next value source, so a non-ListViewItem
                // never gets a shading brush.
                return DependencyProperty.UnsetValue;
            }
                
            // Get an instance of the ListView hosting this particular item.
            ListView lv = ItemsControl.ItemsControlFromItemContainer(lvi) as ListView;
            // An item that is detached or hosted by something other than a ListView has no index
            // to test, so it keeps the default background.
            if (lv == null)
            {
                return DependencyProperty.UnsetValue;
            }
      
            // Need to get the index from the ItemContainerGenerator, not from
            // the ListViewItem, because the index will *NOT* update if we
            // re-generate the ListViewItem underneath.
            int index = lv.ItemContainerGenerator.IndexFromContainer(lvi);

            // Rows with an odd index are shown in "AliceBlue"; rows with an
            // even index keep their default background.
            if (index % 2 == 0)
            {
                // Even indexes, including the first row at index 0, keep the default background,
                // so rows 1, 3, 5 and so on are shaded. A container the generator does not know
                // gives -1, which is odd and is therefore shaded.
                return DependencyProperty.UnsetValue;
            }

            // Only alternating rows, since the method exits a couple of lines above.
            return Brushes.AliceBlue;
        }

        /// <summary>
        /// Custom ConvertBack
        /// </summary>
        /// <param name="value">value of object</param>
        /// <param name="targetType">target type of object</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture to use</param>
        /// <returns>Unset value</returns>
        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // WPF does not know how to take our back color provider and convert
            // it back into a ListViewItem with an index.
            return DependencyProperty.UnsetValue;
        }
    }
}
