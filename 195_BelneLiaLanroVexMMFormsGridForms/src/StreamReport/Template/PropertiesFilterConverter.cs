/*
 * A one-way multi-value converter: it returns values[1] when values[2] is true, and values[0]
 * otherwise. A third value that is null or not a bool counts as false. Any count other than
 * exactly three values gives null, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	public class PropertiesFilterConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (values != null && values.Length == 3)
			{
				if ((values[2] as bool?).GetValueOrDefault())
				{
					return values[1];
				}
				return values[0];
			}
			return null;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
