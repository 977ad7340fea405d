/*
 * Halves a double height, so 30 becomes 15; other values pass through unchanged, and converting
 * back throws NotImplementedException, so only one-way use works.
 */
namespace BelneLia.Visualisation.Controls.EquationRenderer
{
	using System;
	using System.Windows.Data;

	public class HeightToPowerHeightConverter : IValueConverter
	{
		public object Convert(
			object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is double)
			{
				return (0.5) * (double)value;
			}

			return value;
		}

		public object ConvertBack(
			object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
