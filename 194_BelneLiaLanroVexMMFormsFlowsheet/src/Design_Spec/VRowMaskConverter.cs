/*
 * Maps a Type to an edit mask option for bindings; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    public class VRowMaskConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The value must itself be a Type: typeof(double) gives Decimal, while a boxed double
            // or any other input falls through to Blank.
            if ((value as Type) == typeof(double))
                return AesMaskOption.Decimal;

            return AesMaskOption.Blank;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
