/*
 * Chooses the font style for a SpecifierType: only UserSpecified is italic, while the other listed
 * members and non-SpecifierType input are normal. Together with the color and weight converters,
 * UserSpecified text appears blue, italic and regular, and CalculatedResults text appears blue,
 * normal and bold.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(SpecifierType), typeof(FontStyle))]
    public class SpecifierTypeFontStyleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-SpecifierType value gives null and falls to Normal.
            var specifierType = value as SpecifierType?;
            if (specifierType.HasValue )
            {
                switch (specifierType.Value)
                {
                    case SpecifierType.UserSpecified:
                        // value will be use italic font style
                        return FontStyles.Italic;
                    case SpecifierType.CalculatedResults:
                    case SpecifierType.Equation:
                    case SpecifierType.UnitConversion:
                        return FontStyles.Normal;
                    default:
                        // An unlisted enum value throws instead of falling back to Normal.
                        throw new ArgumentOutOfRangeException();
                }
            }
            return FontStyles.Normal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws, so the binding must be one-way.
            throw new NotImplementedException();
        }
    }
}
