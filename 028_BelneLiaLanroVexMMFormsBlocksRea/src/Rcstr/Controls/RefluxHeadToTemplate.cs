/*
 * Returns a DataTemplate from this element's Resources whose key is value's text, first character
 * kept and the rest lowercased, followed by parameter's text: value "TORISPHERICAL" with parameter
 * "Head" looks up "TorisphericalHead". A null value or a missing key returns null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public class RefluxHeadToTemplate : FrameworkElement, IValueConverter
   {
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
        if (value == null)
        {
          return null;
        }

        string s = value.ToString()[0] + value.ToString().Substring(1).ToLower() + parameter;
        
        var template = Resources[s] as DataTemplate;
         
        if (template == null)
        {
          return null;
        }

        return template;
      }

      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }
   }
}
