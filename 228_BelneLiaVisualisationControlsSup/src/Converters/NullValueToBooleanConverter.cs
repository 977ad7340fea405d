/*
 * Converts a bound value to true when it is not null and to false when it is null. ConvertBack
 * throws, so the converter supports only one-way bindings.
 */
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Support.Converters
{
	public class NullValueToBooleanConverter : IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
		{
			return !(value == null);
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
		{
			throw new System.NotImplementedException();
		}
	}
}
