/*
 * Gives Visible only when the value's text is exactly "TORISPHERICAL" (case-sensitive); null and
 * any other value give Collapsed. Only the forward direction is supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public class TorisphericalToVisibility : IValueConverter
   {
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         if (value == null)
            return Visibility.Collapsed;

         return (value.ToString() == "TORISPHERICAL") ? Visibility.Visible : Visibility.Collapsed;
      }


      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }
   }
}
