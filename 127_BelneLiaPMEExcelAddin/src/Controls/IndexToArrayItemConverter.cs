using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Collections;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Globalization;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// A conveter class to convert an index value bound to a Selector/ComboBox to
    /// the corresponding object in the Items source data array.
    /// </summary>
    public class IndexToArrayItemConverter : IValueConverter
    {
        #region Members

        /// <summary>
        /// The list of items of the source.
        /// </summary>
        private ArrayList mItems = new ArrayList();

        #endregion

        #region Construction

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IndexToArrayItemConverter()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get/Set the list of items of the source.
        /// </summary>
        public object Items
        {
            get
            {
                return mItems;
            }
            set
            {
                // The old items are always cleared first, so assigning anything other than an
                // ArrayExtension leaves the converter with an empty list rather than stale items.
                mItems.Clear();

                ArrayExtension arrayExtension = value as ArrayExtension;
                if (arrayExtension == null) return;

                // Items are copied one by one in enumeration order, so index 0 maps to the first
                // element declared in the array.
                IEnumerator enumerator = arrayExtension.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    mItems.Add(enumerator.Current);
                }
            }
        }

        #endregion

        #region Interface IValueConverter

        /// <summary>
        /// Convert an Index (int) type value into the corresponding object in the Items array.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be a boxed int; a null or other type throws here before any
            // range check runs.
            int index = (int) value;

            // Any index outside 0 to Count - 1, including -1 for no selection, yields UnsetValue
            // so the binding falls back instead of throwing.
            if (mItems == null || index < 0 || index >= mItems.Count)
            {
               return DependencyProperty.UnsetValue;
            }
            return mItems[index];
        }

        /// <summary>
        /// Converts back the corresponding object in the Items array to an Index (int) type value.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported; a two-way binding that pushes a value back will
            // throw.
            throw new InvalidOperationException();
        }

        #endregion
    }
}
