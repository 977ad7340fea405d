using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// The cell factory under the names the method-parameter grid forms use.
    /// </summary>
    public partial class DataRow
    {
        public static IDataCell CreateDataCell(object value, bool isReadOnly, Type cellValueType)
        {
            return CreateDataCell(value, isReadOnly, valueType: cellValueType);
        }

        /// <summary>
        /// <paramref name="relativeTo"/> is kept as the cell's tag and <paramref name="valueFormat"/> as its mask.
        /// Cells are drawn by the grid's own cell templates, so the template arguments must be null.
        /// </summary>
        public static IDataCell CreateDataCell(object value, bool readOnly, IEnumerable itemsSource, CellUIType displayMode, object relativeTo,
            Brush background, Type valueType, DataTemplate dataTemplate, DataTemplateSelector datatemplateSelector,
            HorizontalAlignment? horizontalAlignment, string valueFormat, Thickness? margin, Brush foreground)
        {
            if (dataTemplate != null || datatemplateSelector != null)
            {
                throw new NotSupportedException("Cells use the grid's cell templates.");
            }
            return CreateDataCell(value, readOnly, itemsSource, displayMode, relativeTo, background, valueType,
                contentHorizontalAlignment: horizontalAlignment, mask: valueFormat, margin: margin, foreground: foreground);
        }
    }
}
