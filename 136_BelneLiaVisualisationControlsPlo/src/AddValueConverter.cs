/*
 * Shifts a bound double by Addition when converting to the target and subtracts it again when
 * converting back, so the two directions undo each other.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class AddValueConverter : IValueConverter
	{
		public double Addition { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null && value is double)
			{
				return (double) value + Addition;
			}

			// Any value that is not a boxed double, null included, becomes NaN instead of
			// throwing.
			return double.NaN;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null && value is double)
			{
				return (double) value - Addition;
			}

			return double.NaN;
		}
	}
}
