/*
 * Converters that move values between bound data and the text shown in Infragistics value editors
 * on PSV forms. Convert turns a bound value into display text, using the shared Format helpers for
 * numbers and an orifice format when the editor's Tag is "Orifice". ConvertBack maps edited text
 * back, turning blank or placeholder text into NaN or an empty string so that "no value" stays
 * distinct from zero. Converters that inspect the editor cast the binding's ConverterParameter to
 * a ValueEditor, so that parameter must be the editor itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// This module collects data binding converter in PSV
/// </summary>
/// <remarks></remarks>
/// 
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Formats numbers for a standalone editor and leaves integer-typed PSVEditBox values
    /// unformatted.
    /// </summary>
    public class XamTextBoxValueToTextConverter : System.Windows.Data.IValueConverter
    {
		/// <summary>
		/// Holds the last number parsed by Convert on this instance, and ConvertBack reuses it when
		/// the typed text cannot be parsed.
		/// </summary>
		private double _dbvalue;

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || String.IsNullOrEmpty(value.ToString()))
            {
                return String.Empty;
            }
			// Only text that parses as a number is formatted; any other text passes through
			// unchanged.
			if (Double.TryParse(value.ToString(),out _dbvalue))
			{
				if(Double.IsNaN(_dbvalue))
				{
                    return String.Empty;
				}
                // A parameter that is not a ValueEditor throws here.
                Infragistics.Windows.Editors.ValueEditor edit = (Infragistics.Windows.Editors.ValueEditor)parameter;
                if(edit.Tag != null && edit.Tag.Equals("Orifice"))
                {
                    return BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatOrificeValue(value);
                }
				else
				{
                    // The editor is searched upward for its enclosing PSVEditBox; when that box
                    // declares int as its ValueType, the text is returned as is so no decimal
                    // formatting is added.
                    PSVEditBox parent = Infragistics.Windows.Utilities.GetAncestorFromType(edit, typeof(PSVEditBox), false) as PSVEditBox;
                    if (parent != null && parent.ValueType != null && parent.ValueType.Equals(typeof(int)))
                    {
                        return value.ToString();
                    }
                    else
                    {
                       return PSVControlResources.Format.FormatNumber(value);
                    }
				}

			}
			else
			{
				return value.ToString();
			}

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
			// Commas become dots before an invariant-culture parse, so "1,5" yields 1.5 and
			// "1,234" yields 1.234 rather than a thousands value.
			string strValue = value.ToString().Replace(",", ".");
			if(string.IsNullOrEmpty(strValue))
			{
				return Double.NaN;
			}
			else
			{
				Double converted = 0;
				if(Double.TryParse(strValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out converted))
				{
					return converted;
				}
				else
				{
					// Unparsable input falls back to the value last shown through Convert, which
					// keeps the previous number.
					return _dbvalue;
				}
			}
        }

        #endregion
    }

    /// <summary>
    /// Grid variant of the text converter: it has no PSVEditBox integer check, and unparsable input
    /// becomes NaN.
    /// </summary>
    public class GridXamTextBoxValueToTextConverter : System.Windows.Data.IValueConverter
    {
        private double _dbvalue;

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || String.IsNullOrEmpty(value.ToString()))
            {
                return string.Empty;
            }
            if (Double.TryParse(value.ToString(), out _dbvalue))
            {
                if (Double.IsNaN(_dbvalue))
                {
                    return string.Empty;
                }
                Infragistics.Windows.Editors.ValueEditor edit = (Infragistics.Windows.Editors.ValueEditor)parameter;

                if (edit.Tag != null && edit.Tag.Equals("Orifice"))
                {
                    return BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatOrificeValue(value);
                }
                return PSVControlResources.Format.FormatNumber(value);
            }
            else
            {
                return value.ToString();
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strValue = value.ToString().Replace(",", ".");
            if (string.IsNullOrEmpty(strValue))
            {
                return Double.NaN;
            }
            else
            {
                Double converted = 0;
                if (Double.TryParse(strValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out converted))
                {
                    return converted;
                }
                else
                {
                    return Double.NaN;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Shows a number with its default unit appended, using the editor's Tag as the unit type.
    /// </summary>
    public class XamTextBoxValueToDisplayConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value shows the str_Empty placeholder, while an empty string shows nothing.
            if(value == null)
            {
                return BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty;
            }
            if (string.IsNullOrEmpty(value.ToString()))
            {
                return string.Empty;
            }
            Infragistics.Windows.Editors.ValueEditor edit = (Infragistics.Windows.Editors.ValueEditor)parameter;
            PSVEditBox parent = Infragistics.Windows.Utilities.GetAncestorFromType(edit, typeof(PSVEditBox), false) as PSVEditBox;
            if (parent != null && parent.ValueType != null && parent.ValueType.Equals(typeof(int)))
            {
                return value.ToString();
            }
            string result = PSVControlResources.Format.FormatNumber(value);

            // A unit is appended only when the formatted text is not the placeholder (compared
            // case-insensitively) and the editor has a Tag.
            if (String.Compare(result.ToString(), BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty, true) != 0 && ((FrameworkElement)parameter).Tag != null)
            {
                string f = string.Empty;
                // Percentage fields get no unit suffix; for any other Tag the default unit for
                // that type is appended, giving text such as "12.5 " followed by the unit.
                if (String.Compare(((FrameworkElement)parameter).Tag.ToString(), "Percentage", true) == 0)
                {
                    return result;
                }
                f = PSVControlResources.UnitConversion.GetDefaultUnit(((FrameworkElement)parameter).Tag.ToString());
                return string.Format("{0} {1}", result, f);
            }
            else
            {
                return result;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Double _dbvalue = Double.NaN;
			// This parse uses the current culture, with no comma replacement, unlike the text
			// converters.
			if(Double.TryParse(Conversions.ToString(value), out _dbvalue))
			{
				return _dbvalue;
			}
			else
			{
				// For double targets, the placeholder or "NaN" maps back to NaN.
				if (String.Compare(targetType.Name, "Double", false) == 0)
				{
					if (value.ToString().Equals(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty) | value.ToString().Equals("NaN"))
					{
						return Double.NaN;
					}
					else
					{
						// A failed TryParse leaves _dbvalue at 0, so any other unparsable text
						// becomes 0.
						return _dbvalue;
					}
				}
				else
				{
					return value.ToString();
				}
			}

        }

        #endregion
    }

    /// <summary>
    /// Shows the str_Empty placeholder for missing strings and turns it back into an empty string,
    /// so the placeholder is never stored.
    /// </summary>
    public class StringFieldValueToDisplayTextConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || String.IsNullOrEmpty(value.ToString()))
            {
                return BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty;
            }
			else
			{
				return value.ToString();
			}
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The placeholder match ignores case, and a null value also yields an empty string.
            if (value == null || String.Compare(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty, value.ToString(), true) == 0)
            {
                return string.Empty;
            }
            else
            {
                return value.ToString();
            }
        }

        #endregion
    }
}
