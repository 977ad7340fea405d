/*
 * Maps TimesOfDay to a selector index and back. AM is 0 and PM is 1, and any other value is
 * treated as AM in both directions.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using BelneLia.PME.ExcelAddin.Model;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class TimeOfDayToIndexConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an int target is accepted. Any other target type throws a localized error
            // instead of returning UnsetValue.
            if (targetType != typeof(int))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_INTEGER));
            }

            TimesOfDay tod = (TimesOfDay)value;

            switch (tod)
            {
                case TimesOfDay.AM:
                    return 0;

                case TimesOfDay.PM:
                    return 1;

                // Any other TimesOfDay member falls to index 0, the same as AM.
                default:
                    return 0;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType != typeof(TimesOfDay))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_DAYTIME));
            }

            int selectedIndex = (int)value;

            switch (selectedIndex)
            {
                case 0:
                    return TimesOfDay.AM;

                case 1:
                    return TimesOfDay.PM;

                // An index other than 0 or 1, for example -1 or 2, becomes AM, so a round trip can
                // change the value: 2 comes back as index 0.
                default:
                    return TimesOfDay.AM;
            }
        }

        #endregion
    }
}
