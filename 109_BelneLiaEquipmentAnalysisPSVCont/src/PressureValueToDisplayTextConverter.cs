/*
 * Shows a pressure as its formatted number followed by the current gauge pressure unit.
 * ConvertBack parses edited text back to a double, turning commas into dots and using the
 * invariant culture, and returns NaN for empty or unreadable text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows.Forms;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
   public class PressureValueToDisplayTextConverter : IValueConverter
    {
       /// <summary>
       /// db value.
       /// </summary>
       private double _dbvalue;

       public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return FormResource.str_Empty;
            }

            // The formatted text is compared with FormResource.str_Empty, ignoring case; only when
            // it differs is the unit appended, so anything the formatter renders as that resource
            // string is shown without a unit.
            string strnumber = Format.FormatNumber(value);
            if (string.Compare(strnumber.ToString(),FormResource.str_Empty,true) != 0)
            {
                 // The unit is read from the DefaultUnits singleton on every conversion, so a
                 // changed display unit appears the next time the binding converts.
                 string pressunit = DefaultUnits.Instance.GaugePressDisplayUnit;
                   
                 return string.Format("{0} {1}", strnumber, pressunit);
            }
            else
            {
                return strnumber;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // No unit suffix is removed here; only commas are turned into dots before parsing.
            string result = value.ToString().Replace(",", ".");
            double parsedValue;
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
