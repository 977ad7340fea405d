/*
 * Chooses the font weight for a SpecifierType: only CalculatedResults is bold. Equation,
 * UserSpecified, UnitConversion and any non-SpecifierType input are regular.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(SpecifierType), typeof(FontWeight))]
    public class SpecifierTypeFontWeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as-cast gives null for null or other types, which leads to Regular below.
            var specifierType = value as SpecifierType?;
            if (specifierType.HasValue)
            {
                switch (specifierType.Value)
                {
                    case SpecifierType.CalculatedResults:
                        return FontWeights.Bold;
                    case SpecifierType.Equation:
                    case SpecifierType.UserSpecified:
                    case SpecifierType.UnitConversion:
                        return FontWeights.Regular;
                    default:
                        // An enum value outside the four listed throws instead of defaulting to
                        // Regular.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return FontWeights.Regular;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws, so the binding must be one-way.
            throw new NotImplementedException();
        }
    }
}
