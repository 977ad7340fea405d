/*
 * Turns a bound value into a Visibility by comparing its text with the converter parameter, and
 * works in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	public class FlashDataGridVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			object result;
			// Null or empty text returns Binding.DoNothing, so the target keeps its current
			// visibility instead of being collapsed.
			if (string.IsNullOrEmpty(Conversions.ToString(value)))
			{
				result = Binding.DoNothing;
			}
			else
			{
				string stringValue = value.ToString();
				string parameterValue = parameter.ToString();
				// Binary, case-sensitive comparison: value "Flash" with parameter "Flash" gives
				// Visible, while "flash" gives Collapsed.
				result = ((Operators.CompareString(stringValue, parameterValue, false) == 0) ? Visibility.Visible : Visibility.Collapsed);
			}
			return result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
