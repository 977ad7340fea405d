/*
 * WPF one-way binding converter that maps a Type value to a mask option: double gives Float, and
 * everything else gives None.
 */
using BelneLia.WpfControls.Engineering;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    public class VRowMaskConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast turns non-Type values and null into null, so they fall through to None.
            if ((value as Type) == typeof(double))
            {
                return AesMaskOption.Float;
            }
            else
            {
                return AesMaskOption.None;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
