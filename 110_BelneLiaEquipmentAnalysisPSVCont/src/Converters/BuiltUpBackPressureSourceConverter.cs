/*
 * Converts an enum-valued binding to a bool and back, with a string converter parameter naming the
 * enum member to test for. The keys "fixed" and "manual" are read as BuiltUpBackpressureSource,
 * and "rated" and "required" as LineRatingFlowSpec. Convert reports whether the bound value equals
 * the member tied to the key. ConvertBack returns that member only when the bool is true.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    public class BuiltUpBackPressureSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isMatch = false;
            // The parameter must be non-null, since ToString is called on it; any key other than
            // the four below leaves isMatch false.
            switch (parameter.ToString())
            {
                case "fixed":
                    // Enum.Parse reads value.ToString(), so the bound value must be a member name
                    // or numeric text of this enum; other text throws ArgumentException. For
                    // example, Figure gives "Figure", which parses back to Figure and yields true.
                    if (((BuiltUpBackpressureSource)Enum.Parse(typeof(BuiltUpBackpressureSource), value.ToString())) == BuiltUpBackpressureSource.Figure)
                    {
                        isMatch = true;
                    }
                    break;

                case "manual":
                    if (((BuiltUpBackpressureSource)Enum.Parse(typeof(BuiltUpBackpressureSource), value.ToString())) == BuiltUpBackpressureSource.UserSpecified)
                    {
                        isMatch = true;
                    }
                    break;
                // This key parses into a different enum, so the parameter must match the enum type
                // of the bound property.
                case "rated":
                    if (((LineRatingFlowSpec)Enum.Parse(typeof(LineRatingFlowSpec), value.ToString())) == LineRatingFlowSpec.Rated)
                    {
                        isMatch = true;
                    }
                    break;
                case "required":
                    if (((LineRatingFlowSpec)Enum.Parse(typeof(LineRatingFlowSpec), value.ToString())) == LineRatingFlowSpec.Required)
                    {
                        isMatch = true;
                    }
                    break;
            }
            return isMatch;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = parameter.ToString();
            // Unboxing cast, so a null or non-bool value throws.
            bool flag = (bool)value;
            // With DoNothing as the default, a false value or an unknown key leaves the source
            // property unchanged.
            object result = Binding.DoNothing;
            switch (str)
            {
                case "fixed":
                    if (flag)
                        result = BuiltUpBackpressureSource.Figure;
                    break;
                case "manual":
                    if (flag)
                        result = BuiltUpBackpressureSource.UserSpecified;
                    break;
                case "rated":
                    if (flag)
                        result = LineRatingFlowSpec.Rated;
                    break;
                case "required":
                    if (flag)
                        result = LineRatingFlowSpec.Required;
                    break;
            }
            return result;
        }
    }
}
