/*
 * Shows one edit box from a group based on an integer mode code, with the parameter naming the
 * box. Mode 1 reveals edtDTValue and edtDPValue, and mode 2 reveals edtDTPerc and edtDPPerc. Mode
 * 0, any other code and any other box name stay Hidden, which keeps their layout space reserved.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(int), typeof(Visibility))]
    public class TPFBoxVisibilityConverter : IValueConverter
    {
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // Unboxing cast, so a null or non-int value throws.
            int iaValue = (int)value;
            // A null parameter throws here.
            string sParameter = parameter.ToString();
            // With Hidden as the default, mode 0, codes outside 0 to 2 and unmatched parameters
            // all need no explicit branch.
            Visibility rsVisibility = Visibility.Hidden;
            switch (iaValue)
            {
                case 0:
                    {
                        break;
                    }
                case 1: // DT,DP - Value
                    {
                        // For example, mode 1 with "edtDTPerc" stays Hidden, and mode 1 with
                        // "edtDPValue" becomes Visible.
                        if (sParameter == "edtDTValue" || sParameter == "edtDPValue")
                        {
                            rsVisibility = Visibility.Visible;
                        }
                        break;
                    }
                case 2: // DT,DP - Percent
                    {
                        if (sParameter == "edtDTPerc" || sParameter == "edtDPPerc")
                        {
                            rsVisibility = Visibility.Visible;
                        }
                        break;
                    }
            }
            return rsVisibility;
        }

        public object ConvertBack(object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Throws, so the binding must be one-way.
            throw new NotImplementedException();
        }
    }
}
