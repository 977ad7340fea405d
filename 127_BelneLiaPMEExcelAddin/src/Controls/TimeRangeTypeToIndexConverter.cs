/*
 * Maps TimeRangeType to a selector index and back. AbsoluteDayAndTime, RelativeDay and
 * RelativeDayAndTime take indices 0, 1 and 2 in that order. Other values have no index and come
 * back as UnsetValue, while unknown indices map back to NotDefined.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using BelneLia.PME.ExcelAddin.Model;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class TimeRangeTypeToIndexConverter : IValueConverter
    {
        #region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null target type returns UnsetValue before the type check, whereas a wrong
            // non-null type throws.
            if (targetType == null)
            {
                return DependencyProperty.UnsetValue;
            }

            if (targetType != typeof(int))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_INTEGER));
            }

            TimeRangeType type = (TimeRangeType)value;

            switch (type)
            {
                case TimeRangeType.AbsoluteDayAndTime:
                    return 0;

                case TimeRangeType.RelativeDay:
                    return 1;

                case TimeRangeType.RelativeDayAndTime:
                    return 2;

                // Any other member, NotDefined included, gives UnsetValue, so no index is pushed
                // to the target.
                default:
                    return DependencyProperty.UnsetValue;
            }
        }

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == null)
            {
                return DependencyProperty.UnsetValue;
            }

            if (targetType != typeof(TimeRangeType))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_TIMERANGE));
            }

            int selIndex = (int)value;

            switch (selIndex)
            {
                case 0:
                    return TimeRangeType.AbsoluteDayAndTime;

                case 1:
                    return TimeRangeType.RelativeDay;

                case 2:
                    return TimeRangeType.RelativeDayAndTime;

                // An index outside 0 to 2, for example 3, becomes NotDefined. Converting that
                // forward then gives UnsetValue, not an index.
                default:
                    return TimeRangeType.NotDefined;
            }
        }

        #endregion
    }
}
