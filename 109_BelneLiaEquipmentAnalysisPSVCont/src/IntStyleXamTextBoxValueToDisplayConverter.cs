/*
 * Two-way converter for an integer text box: it shows any non-empty value as its text and turns
 * edited text back into integer text.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class IntStyleXamTextBoxValueToDisplayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null input, or a value whose text is empty, maps to FormResource.str_Empty.
            object convertedValue = (value != null && !string.IsNullOrEmpty(value.ToString())) ? value.ToString() : FormResource.str_Empty;

            return convertedValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int intValue = 0;
            // Text that int.TryParse rejects gives null: "42" gives "42", while "4.5" or "abc"
            // gives null. The result is a string, not an int.
            object convertedBackValue = (!int.TryParse(Conversions.ToString(value), out intValue)) ? null : intValue.ToString();

            return convertedBackValue;
        }
    }
}
