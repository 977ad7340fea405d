/*
 * Converts a UnitOfMeasure to its Symbol text and back, using a lookup table built from
 * Units.List. Unknown text converts back to Units.One.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(UnitOfMeasure), typeof(string))]
    public class UnitOfMeasureStringConverter : IValueConverter
    {
        /// <summary>
        /// Built once when the type initializes and shared by all instances. ToDictionary throws if
        /// two units share a symbol, and lookups are case-sensitive.
        /// </summary>
        public static Dictionary<string, UnitOfMeasure> UnitsBySymbol =
            Units.List.ToDictionary(uom => uom.Symbol, uom => uom);

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var unitValue = value as UnitOfMeasure;
            // Null or non-unit input shows as an empty string.
            return unitValue?.Symbol ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-string value is looked up as the empty string.
            var symbol = value as string ?? string.Empty;
            if (UnitsBySymbol.TryGetValue(symbol, out UnitOfMeasure unit))
            {
                return unit;
            }
            // An unmatched symbol, such as a mistyped unit, gives Units.One instead of an error.
            return Units.One;
        }
    }
}
