/*
 * Reports whether a data presenter field is the active one, as a multi-binding converter for
 * highlighting headers. values[0] is the field and values[1] is the active field. The result is
 * true only when both are Field objects and Equals holds between them; in every other case it is
 * false.
 */
using System;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;
using System.Windows;
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class HeaderHighlightConverter : IMultiValueConverter
    {
        public HeaderHighlightConverter()
        {
        }

        /// <summary>
        /// Needs at least two values. A value that is not a Field is treated as null and gives
        /// false.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object returnValue = false;
            Field field = values[0] as Field;
            Field activeField = values[1] as Field;
            if (field != null && activeField != null)
            {
                if (field.Equals(activeField))
                {
                    returnValue = true;
                }
                else
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Nothing is ever written back to the binding sources.
            return new object[] { Binding.DoNothing };
        }
    }
}
