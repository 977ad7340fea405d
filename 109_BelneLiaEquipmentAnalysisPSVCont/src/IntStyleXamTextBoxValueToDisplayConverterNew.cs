/*
 * Converts between a bound value and text for an integer text box, in both directions, and keeps
 * no state.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.VisualBasic.CompilerServices;
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	public class IntStyleXamTextBoxValueToDisplayConverterNew : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Any non-null value with non-empty text is shown as that text; otherwise the result
			// is FormResource.str_Empty.
			return (value != null && !string.IsNullOrEmpty(value.ToString())) ? value.ToString() : FormResource.str_Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			int intValue = 0;
			// Parsing and re-formatting normalises the input: " 007" gives "7", while "1e3" fails
			// to parse and gives null.
			return (!int.TryParse(Conversions.ToString(value), out intValue)) ? null : intValue.ToString();
		}
	}
}
