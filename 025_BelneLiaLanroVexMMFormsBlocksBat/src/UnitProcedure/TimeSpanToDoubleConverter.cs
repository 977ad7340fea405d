using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Shows a time span (first value) as a number of the time unit (second value); a missing
    /// time shows as no value.
    /// </summary>
    public class TimeSpanToDoubleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var time = values[0] as TimeSpan?;
            var unit = values[1] as TimeUnitInfo?;
            if (!time.HasValue)
                return null;
            return time.Value.GetNumberAt(unit ?? TimeUnitInfo.Default);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
