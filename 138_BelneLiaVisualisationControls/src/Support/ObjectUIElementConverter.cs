using System;

namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// XAML Converter to convert an object to a UIElement.
	/// </summary>
	[System.Windows.Data.ValueConversion(typeof(object), typeof(System.Windows.UIElement))]
	public class ObjectUIElementConverter : System.Windows.Data.IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// Convert an object type to a UIElement as a Label.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Values pass through unchanged unless the target is UIElement. A null value is always
			// returned as null.
			object ret = value;

			if (value != null && targetType == typeof(System.Windows.UIElement))
			{
				// An existing UIElement is returned as is, so the same element is never wrapped
				// twice.
				ret = value as System.Windows.UIElement;
				if (ret == null)
				{
					// Non-element values are formatted with the binding culture. The result is
					// shown in a zero-padding Label so it lines up with plain text.
					var text = string.Format(culture, "{0}", value);
					ret = new System.Windows.Controls.Label() { Content = text, Padding = new System.Windows.Thickness(0) };
				}
			}

			return ret;
		}

		/// <summary>
		/// Convert an object type to a UIElement as a Label.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// This mirrors Convert exactly, so converting back also produces a UIElement rather
			// than the source value.
			object ret = value;

			if (value != null && targetType == typeof(System.Windows.UIElement))
			{
				ret = value as System.Windows.UIElement;
				if (ret == null)
				{
					var text = string.Format(culture, "{0}", value);
					ret = new System.Windows.Controls.Label() { Content = text, Padding = new System.Windows.Thickness(0) };
				}
			}

			return ret;
		}
		#endregion
	}


	/// <summary>
	/// XAML Converter to convert an Enum to a bool.
	/// </summary>
	[System.Windows.Data.ValueConversion(typeof(System.Enum), typeof(bool?))]
	public class EnumConverter : System.Windows.Data.IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Matching is by reference, or else by ToString text. An enum value therefore matches
			// a XAML string parameter of the same name. Two nulls give true.
			return (value == parameter || (value != null && parameter != null && value.ToString() == parameter.ToString())) ? (bool?)true : (bool?)false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is bool && !(bool)value)
			{
				return System.Windows.Data.Binding.DoNothing;
			}
			// The parameter is looked up by name. Its index in GetNames is used to pick the value
			// from GetValues at the same index.
			var values = System.Enum.GetNames(targetType);
			for (int i = 0; i < values.Length; ++i)
			{
				if ((object)values[i] == parameter || (parameter != null && values[i] == parameter.ToString()))
				{
					return System.Enum.GetValues(targetType).GetValue(i);
				}
			}
			// With no matching name, the incoming value is returned unchanged.
			return value;
		}
		#endregion
	}


	/// <summary>
	/// XAML Converter to convert an string to a bool.
	/// </summary>
	[System.Windows.Data.ValueConversion(typeof(string), typeof(bool?))]
	public class GTEConverter : System.Windows.Data.IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			double valueValue, param;

			// A null value or a null parameter throws here, because TryParse is called on
			// ToString. A comparison is inclusive: with a parameter of 5, a value of 5 gives true.
			if (double.TryParse(value.ToString(), out valueValue) && double.TryParse(parameter.ToString(), out param))
			{
				return (valueValue >= param);
			}
			return (bool?)false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			double param;

			if (double.TryParse(parameter.ToString(), out param))
			{
				// Only true writes back the parameter. False or null leaves the source untouched
				// through DoNothing.
				if ((bool?)value == true)
				{
					return parameter;
				}
			}
			return System.Windows.Data.Binding.DoNothing;
		}
		#endregion
	}
}
