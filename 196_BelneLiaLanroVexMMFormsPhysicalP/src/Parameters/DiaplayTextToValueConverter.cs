using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters
{
  /// <summary>
  /// Parameter value cells: the value is shown as its text, and the text typed or picked in the
  /// cell goes back as a number when it reads as one, else as the text itself.
  /// </summary>
  public class DiaplayTextToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return value == null ? null : CxsConverter.ValueToString(value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      string text = value as string;
      if (text == null)
        return value;
      text = text.Trim();
      double number;
      if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        return number;
      return text;
    }
  }
}
