/*
 * When the binding's target type is UIElement, turns any non-null object into an element. Elements
 * pass through, and any other value is formatted with the binding culture and wrapped in a Label
 * with zero padding. ConvertBack applies the same rule. For null values or other target types the
 * value is returned unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Support
{
	[ValueConversion(typeof(Object), typeof(UIElement))]
	public class ObjectUIElementConverter : IValueConverter
	{
		public object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			var result = value;

			if (value != null && targetType == typeof(UIElement))
			{
				var ele = value as UIElement;

				result = ele;

				if (ele == null)
				{
					// For example, the double 1.5 under a de-DE culture becomes a label showing
					// "1,5".
					var content = string.Format(culture, "{0}", value);

					result = new Label { Content = content, Padding = new Thickness(0) };
				}
			}
			
			return result;
		}

		public object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			var result = value;

			if (value != null && targetType == typeof(UIElement))
			{
				var ele = value as UIElement;

				result = ele;

				if (ele == null)
				{
					var content = string.Format(culture, "{0}", value);

					result = new Label { Content = content, Padding = new Thickness(0) };
				}
			}

			return result;
		}
	}
}
