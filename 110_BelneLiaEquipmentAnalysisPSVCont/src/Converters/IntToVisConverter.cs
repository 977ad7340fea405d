/*
 * Turns an integer code into a Visibility, with the string parameter choosing which fixed test is
 * applied to the code. Any unrecognized parameter returns Binding.DoNothing, and conversion is
 * one-way.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(int), typeof(Visibility))]
    public class IntToVisConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
          object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing cast, so the value must be a boxed int; null or another type throws.
            int ivalue = (int)value;
            // A null parameter throws here.
            string paramstring = parameter.ToString();
            if(paramstring == "rupturedisk")
            {
                // rupturedisk: the element is hidden only for code 0.
                if (ivalue == 0)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
            else if(paramstring == "psv")
            {
                // psv: hidden only for code 1. Code 2 therefore shows both the psv and rupturedisk
                // elements.
                if (ivalue == 1)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
            else if (paramstring == "prdsuffix")
            {
                // prdsuffix: visible for codes above 1, e.g. 2 is visible and 1 is collapsed.
                if (ivalue > 1)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            else if(paramstring == "ksh")
            {
                // ksh: visible only for code 2.
                if (ivalue == 2)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            else if(paramstring == "noise")
            {
                // noise: visible for 0 or 2; code 1 and any other code collapse, so the element
                // takes no layout space.
                if (ivalue == 0 || ivalue == 2)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            else
                return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType,
         object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
