/*
 * Picks a foreground brush for a template property item: blue when its StreamProperty's
 * PropertyType is non-zero, red when the type is zero and the property is not valid. Otherwise,
 * and for values that are not template property items, it returns UnsetValue, so the binding does
 * not supply a value. ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	public class TemplatePropertyItemToForegroundConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			TemplatePropertyItem templatePropertyItem = value as TemplatePropertyItem;
			if (templatePropertyItem != null)
			{
				// The type check comes first, so an invalid property with a non-zero type is still
				// blue.
				if (templatePropertyItem.StreamProperty.PropertyType != 0)
				{
					return Brushes.Blue;
				}
				if (!templatePropertyItem.StreamProperty.IsValid)
				{
					return Brushes.Red;
				}
			}
			return DependencyProperty.UnsetValue;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
