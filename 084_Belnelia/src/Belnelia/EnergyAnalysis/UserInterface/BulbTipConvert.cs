/*
 * Builds the tooltip text for a multi-binding that supplies at least fifteen values in a fixed
 * order. Slot 0 must hold a non-empty string. Slots 5, 3, 4, 6 and 12 are flags, checked in that
 * order. The first flag equal to 1 picks a resource message, filled from slots 7 to 11, 13 and 14
 * and from the user's unit labels. The result is empty text when input is missing, and null when
 * no flag is set.
 */
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    class BulbTipConvert : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null) return "";
            // The casts need slot 0 to be a string or null and each flag slot to be a boxed
            // double; any other boxed type throws InvalidCastException.
            if (values.Length < 15 || string.IsNullOrEmpty((string)values[0])) return "";
            // Checks run in priority order, so if both slot 5 and slot 3 are 1, only the heating
            // message is returned.
            if ((double)values[5] == 1) return string.Format(CultureInfo.CurrentCulture, UIResources.BulbTipConvert_EliminatingHeatingBelow,
                (string)values[7], SystemUnit_Label.Instance.EnthalpyUserUnit, values[14], SystemUnit_Label.Instance.TempUserUnit);
            if ((double)values[3] == 1) return string.Format(CultureInfo.CurrentCulture, UIResources.BulbTipConvert_IncreasingHotOutletTemperatureAbove,
                (string)values[8], (string)values[10], SystemUnit_Label.Instance.TempUserUnit);
            if ((double)values[4] == 1) return string.Format(CultureInfo.CurrentCulture, UIResources.BulbTipConvert_EliminatingCoolingAbove,
                (string)values[7], SystemUnit_Label.Instance.EnthalpyUserUnit, values[13], SystemUnit_Label.Instance.TempUserUnit);
            if ((double)values[6] == 1) return string.Format(CultureInfo.CurrentCulture, UIResources.BulbTipConvert_ReducingColdOutletTemperatureBelow,
                (string)values[9], (string)values[11], SystemUnit_Label.Instance.TempUserUnit );
            // Each '@' in the fixed text marks a line break and is replaced with
            // Environment.NewLine.
            if ((double)values[12] == 1) return
                    @"It is inefficient to have a column operating across the pinch from the perspective@of thermodynamics. Process changes such as adjusting column pressure,@preheating feeds to the column, installing side heaters/coolers may help@to eliminiate this inefficiency and thus save energy"
                    .Replace("@", Environment.NewLine);
            // Null rather than empty text is returned when every flag is something other than 1.
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
