/*
 * Binds a LineSizingMethod property to a per-option bool, with the parameter "omega", "homo" or
 * "rig" naming the option. Convert reports whether the current method is that option. ConvertBack
 * returns the option's method on true and DoNothing on false, so clearing an option never changes
 * the source.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.Infrastructure;


namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    public class LSMethodConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // GetType throws on null; a value of any other type reads as false.
            if (value.GetType() != typeof(LineSizingMethod))
                return false;

            // Because && short-circuits, the parameter is read only when the method matches. For
            // example, ReDCorrelation with "rig" gives true, while ReDCorrelation with "homo"
            // falls through to false.
            if ((LineSizingMethod)value == LineSizingMethod.MaxOmegaMethod && parameter.ToString().Equals("omega"))
                return true;
            else if ((LineSizingMethod)value == LineSizingMethod.HomogeneousNonHEM && parameter.ToString().Equals("homo"))
                return true;
            else if ((LineSizingMethod)value == LineSizingMethod.ReDCorrelation && parameter.ToString().Equals("rig"))
                return true;

            return false;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-bool value returns the int 0, not a LineSizingMethod.
            if (value.GetType() != typeof(bool))
                return 0;

            if(parameter.ToString().Equals("homo"))
            {
                if ((bool)value == true)
                    return LineSizingMethod.HomogeneousNonHEM;
                else
                    return Binding.DoNothing;
            }
            else if (parameter.ToString().Equals("rig"))
            {
                if ((bool)value == true)
                    return LineSizingMethod.ReDCorrelation;
                else
                    return Binding.DoNothing;
            }
            else
            {
                // Any parameter other than "homo" or "rig" lands here, including "omega" or
                // unrecognized text, so true maps to MaxOmegaMethod.
                if ((bool)value == true)
                    return LineSizingMethod.MaxOmegaMethod;
                else
                    return Binding.DoNothing;
            }
        }

        #endregion
    }
}
