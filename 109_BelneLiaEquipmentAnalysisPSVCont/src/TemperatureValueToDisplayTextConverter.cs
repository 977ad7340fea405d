/*
 * Shows a temperature as its formatted number followed by the current temperature display unit,
 * and parses edited text back to a double after stripping that unit. Both directions read the unit
 * from DefaultUnits.Instance at call time, so text produced by Convert can be read back as long as
 * the unit has not changed in between.
 */
using System;
using System.Globalization;
using System.Linq;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows.Data;
using System.Windows;
using System.Windows.Forms;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
   public class TemperatureValueToDisplayTextConverter :IValueConverter
    {
       /// <summary>
       /// db value.
       /// </summary>
       private double _dbvalue;

       public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return FormResource.str_Empty;
            }

            string strnumber = Format.FormatNumber(value);
            // The unit is appended only when the formatted text differs from
            // FormResource.str_Empty, ignoring case.
            if (string.Compare(strnumber.ToString(), FormResource.str_Empty,true) != 0)
            {
                string tempUnit = DefaultUnits.Instance.TempDisplayUnit;
                return string.Format("{0} {1}", strnumber, tempUnit);
            }
            else
            {
                return strnumber;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string text = value.ToString().Trim();
            string tempUnit = DefaultUnits.Instance.TempDisplayUnit;
            // A trailing unit is cut off only on an exact, case-sensitive match, and the rest is
            // trimmed again. With unit U, "25,5 U" becomes "25,5", then "25.5", then 25.5. An
            // empty unit skips the strip.
            if (!string.IsNullOrEmpty(tempUnit) && text.EndsWith(tempUnit, StringComparison.Ordinal))
            {
                text = text.Substring(0, text.Length - tempUnit.Length).Trim();
            }
            string result = text.Replace(",", ".");
            double parsedValue;
            // Text that held only the unit is empty by now and yields NaN.
            if (string.IsNullOrEmpty(result))
            {
                return double.NaN;
            }
            else if (double.TryParse(result, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedValue))
            {
                return parsedValue;
            }
            else
            {
                return double.NaN;
            }
        }
    }
}
