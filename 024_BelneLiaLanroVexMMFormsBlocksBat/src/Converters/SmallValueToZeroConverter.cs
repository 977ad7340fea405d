using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Converters
{
   /// <summary>
   /// Display-only converter. Magnitudes below the threshold show as 0, and the 1e35 sentinel shows
   /// as blank.
   /// </summary>
   public class SmallValueToZeroConverter : IValueConverter
   {
      [DefaultValue(1e-12)]
      public double ConvertToZeroThreshold { get; set; } = 1e-12;

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         if (value != null)
         {
            var doubleValue = CxsConverter.ValueToDouble(value);
            // Math.Abs on the threshold means a negative setting behaves like its positive value.
            // A value exactly equal to the threshold is kept.
            if (doubleValue.HasValue && Math.Abs(doubleValue.Value) < Math.Abs(ConvertToZeroThreshold))
            {
               return 0.0;
            }
            // Exact comparison. Only values that convert to precisely 1e35 are blanked, and a null
            // result clears the bound field.
            if (doubleValue == 1e35)
            {
               return null;
            }
         }
         // Values that are not numeric, and numbers that need no change, pass through as the
         // original object, not the converted double.
         return value;
      }

      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }
   }
}
