/*
 * Maps raw status codes for one-way bindings: "X" becomes "S", "0" becomes "M", and any other
 * string, non-string or null value is returned unchanged.
 */
using System;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Converter
{
  public class StatusDisplayConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value != null)
      {
        // A non-string value gives null here, matches no case and falls to default.
        switch (value as string)
        {
          case "X":
            return "S";
          case "0":
            return "M";
          default:
            return value;
        }          
      }
      return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
