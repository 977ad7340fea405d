/*
 * WPF value converters for the PSV control library. One shows or hides an element by comparing a
 * numeric value with a threshold passed as the converter parameter. The other two turn numbers
 * into editor text and parse edited text back, formatting through Format.FormatNumber. The display
 * converter also appends a unit chosen by the editor's Tag. Only PRDTextBoxValueToTextConverter
 * keeps state: ConvertBack reuses the number its Convert last parsed.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;
using System.Linq;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class RatingSceVisibilityConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int id = int.Parse(value.ToString());
            // Visible when value >= parameter. For example, parameter "3" with value "2" gives
            // Collapsed, and value "3" gives Visible. Both must be integer text, or int.Parse
            // throws.
            return int.Parse(parameter.ToString()) > id ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }

    public class PRDTextBoxValueToTextConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Set by Convert on each successful parse, and returned by ConvertBack when edited text
        /// does not parse.
        /// </summary>
        private double _dbvalue;
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return null;
            // Numeric text is formatted, NaN shows as blank, and non-numeric text passes through
            // unchanged.
            if (double.TryParse(value.ToString(), out _dbvalue))
            {
                if (Double.IsNaN(_dbvalue))
                    return null;
                return Format.FormatNumber(value);
            }
            return value.ToString();
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Commas become dots, so "1,5" parses as 1.5 under the invariant culture. Empty text
            // maps to NaN, which Convert shows as blank.
            string val = value.ToString().Replace(",", ".");
            if (string.IsNullOrEmpty(val))
                return Double.NaN;
            double v1;
            if (double.TryParse(val, System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out v1))
                return v1;
            return _dbvalue;
        }

        #endregion
    }

    public class PRDTextBoxValueToDisplayConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return null;
            // The parameter must be the ValueEditor itself, because its Tag selects the unit.
            Infragistics.Windows.Editors.ValueEditor valueEditor = (Infragistics.Windows.Editors.ValueEditor)parameter;
            string str = Format.FormatNumber(value);
            // Blank when the formatted text equals FormResource.str_Empty or the editor has no
            // Tag. A "Percentage" tag (case-insensitive) gets no unit.
            if ((string.Compare(str.ToString(), FormResource.str_Empty, true) != 0) && (valueEditor.Tag != null))
            {
                string defaultUnit = string.Empty;
                if (string.Compare(valueEditor.Tag.ToString(), "Percentage", true) != 0)
                {
                    defaultUnit = UnitConversion.GetDefaultUnit(valueEditor.Tag.ToString());
                    return string.Format("{0} {1}", str, defaultUnit);
                }
                return str;
            }
            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double newValue = double.NaN;
            // Parses with the current culture, unlike the text converter above.
            if (double.TryParse(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(value), out newValue))
            {
                return newValue;
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(targetType.Name, "Double", false) == 0)
            {
                if ((value.ToString().Equals(FormResource.str_Empty) | value.ToString().Equals("NaN")))
                    return double.NaN;
                return newValue;
            }
            else
            {
                return value.ToString();
            }

        }
        #endregion
    }

}
