/*
 * Maps an enum-valued source to a checked state by comparing the value's text with the converter
 * parameter, and maps a checked state back to the enum member named by the parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Support
{
	[ValueConversion(typeof(Enum), typeof(bool?))]
	public class EnumConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value == parameter || value != null && parameter != null && value.ToString() == parameter.ToString())
			{
				return true;
			}
			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var result = value;

			// An unchecked state leaves the source untouched by returning Binding.DoNothing.
			if (value is bool && !(bool)value)
			{
				return Binding.DoNothing;
			}
			var enums = Enum.GetNames(targetType);
			for (var i = 0; i < enums.Length; i++)
			{
				var enm = enums[i];
				// GetNames and GetValues use the same order, so index i picks the matching value.
				// If no name matches, the incoming value is returned as is.
				if (ReferenceEquals(enm, parameter) || parameter != null && enm == parameter.ToString())
				{
					result = Enum.GetValues(targetType).GetValue(i);
				}
			}
			return result;
		}
		#endregion
	}
}
