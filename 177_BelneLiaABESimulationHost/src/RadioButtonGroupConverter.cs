/*
 * Binds a radio button's checked state to a shared value: checked when the value equals the
 * button's parameter, and checking writes that parameter back.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace BelneLia.ABE.SimulationHost
{
    class RadioButtonGroupConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              CultureInfo culture)
        {
            return value.Equals(parameter);
        }
        public object ConvertBack(object value, Type targetType, object parameter,
                                  CultureInfo culture)
        {
            // Unchecking returns Binding.DoNothing, so the deselected button never overwrites the
            // source.
            if ((bool)value == false)
                return Binding.DoNothing;
            else
                return parameter;
        }
    }
}
