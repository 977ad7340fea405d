/*
 * Converts between UMethodType values and their localized labels in both directions. Convert turns
 * a value into a label, and ConvertBack matches a label back to a value using culture-aware
 * comparison. NotProvided shows as empty text, which then converts back to NotProvided.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    class OverallUCalcMethodConvert : IValueConverter
    {
        /// <summary>
        /// Null gives empty text, and any value that is not a UMethodType throws
        /// NotSupportedException.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return "";
            if (value is UMethodType)
            {
                UMethodType method = (UMethodType)value;
                switch (method)
                {
                    case UMethodType.NotProvided:
                        return"";
                    case UMethodType.Default:
                        return UIResources.HeatTransCoeffMethods_Default;
                    case UMethodType.Simulation:
                        return UIResources.HeatTransCoeffMethods_Simulation;
                    case UMethodType.User:
                        return UIResources.HeatTransCoeffMethods_User;
                    default:
                        return "";
                }
            }

            throw new NotSupportedException();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null comes back as an empty string, not as a UMethodType, and non-string input
            // throws.
            if (value == null) return "";
            if (value is string)
            {
                string input = (string)value;
                if (input.Equals(UIResources.HeatTransCoeffMethods_Default, StringComparison.CurrentCulture))
                {
                    return UMethodType.Default;
                }
                else if (input.Equals(UIResources.HeatTransCoeffMethods_Simulation, StringComparison.CurrentCulture))
                {
                    return UMethodType.Simulation;
                }
                else if (input.Equals(UIResources.HeatTransCoeffMethods_User, StringComparison.CurrentCulture))
                {
                    return UMethodType.User;
                }
                // Any text that matches none of the three labels, including empty text, maps to
                // NotProvided.
                return UMethodType.NotProvided;
            }
            throw new NotSupportedException();
        }
    }
}
