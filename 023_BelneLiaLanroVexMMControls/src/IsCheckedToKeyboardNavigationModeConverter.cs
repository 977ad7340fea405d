/*
 * Maps an option button's IsChecked value to a keyboard tab-navigation mode. A checked button gets
 * Continue and an unchecked one gets None, so Tab reaches only the checked button of a group. Only
 * one-way conversion is supported, and ConvertBack throws.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    class IsCheckedToKeyboardNavigationModeConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isChecked = (bool)value;
            if (isChecked)
            {
                return KeyboardNavigationMode.Continue;
            }
            return KeyboardNavigationMode.None;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
