using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Visualisation.CommonShell
{
	/// <summary>
	/// a converter that converts a double (0.0 - n) into a percentage string (0% - n%)
	/// </summary>
	public class ScreenZoomTextConverter : IValueConverter
	{
		/// <summary>
		/// returns the percentage string from the value.
		/// </summary>
		/// <param name="value">value to convert, expects a double</param>
		/// <param name="targetType">unused</param>
		/// <param name="parameter">unused</param>
		/// <param name="culture">unused</param>
		/// <returns></returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Anything that is not a boxed double, including null and UnsetValue, is shown as the
			// 100% default rather than throwing.
			return value == null || value == DependencyProperty.UnsetValue || value.GetType() != typeof(double)
				? "100%"
				: ((int)Math.Round((double)value * 100)).ToString(CultureInfo.CurrentCulture) + "%";
		}

		/// <summary>
		/// not implemented.
		/// </summary>
		/// <param name="value">unused</param>
		/// <param name="targetType">unused</param>
		/// <param name="parameter">unused</param>
		/// <param name="culture">unused</param>
		/// <returns></returns>
		/// <exception cref="NotImplementedException">Always.</exception>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The zoom text is display-only, so bindings using this converter must be one-way.
			throw new NotImplementedException();
		}
	}
}
