/*
 * Chooses the text brush for a SpecifierType. CalculatedResults and UserSpecified show blue;
 * Equation, UnitConversion and non-SpecifierType input show black. It works on the same enum as
 * the font style and weight converters, which set the other text attributes.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(SpecifierType), typeof(SolidColorBrush))]
    public class SpecifierTypeFontColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as-cast gives null for null or other types, which leads to the black fallback
            // below.
            var specifierType = value as SpecifierType?;
            if (specifierType.HasValue)
            {
                switch (specifierType.Value)
                {
                    case SpecifierType.CalculatedResults:
                    case SpecifierType.UserSpecified:
                        // Brushes.Blue is a shared predefined brush, so no new brush is created
                        // per call.
                        return System.Windows.Media.Brushes.Blue;
                    case SpecifierType.Equation:
                    case SpecifierType.UnitConversion:
                        return System.Windows.Media.Brushes.Black;
                    default:
                        // A SpecifierType value outside the four listed, such as an undefined
                        // numeric cast, throws instead of falling back to black.
                        throw new ArgumentOutOfRangeException();
                }
            }
         
            return System.Windows.Media.Brushes.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws, so the binding must be one-way.
            throw new NotImplementedException();
        }
    }
}
