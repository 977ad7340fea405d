using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Values: the three of <see cref="AesControlIsEnabledConverter"/>, then the options and IsEditable. A combo is
    /// enabled as a variable control is, and only while it has options to choose from or takes typed text.
    /// </summary>
    public class AesComboEditIsMMEnabledConverter : AesControlIsEnabledConverter, System.Windows.Data.IMultiValueConverter
    {
        public new object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(bool)base.Convert(values, targetType, parameter, culture)) { return false; }
            if (values == null || values.Length < 5) { return true; }
            bool isEditable = values[4] is bool && (bool)values[4];
            var options = values[3] as IEnumerable;
            return isEditable || (options != null && options.Cast<object>().Any());
        }
    }
}
