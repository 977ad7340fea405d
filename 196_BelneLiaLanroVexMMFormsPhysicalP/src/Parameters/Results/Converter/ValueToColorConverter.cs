/*
 * Picks a pale background brush from the first letter of a bound value's trimmed text: "D" gives
 * yellow, "S" blue, "M" pink, and null or any other text light gray. The three tinted brushes are
 * built once per converter instance and reused on every call, while each gray result is a new
 * brush.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Converter
{
  public class ValueToColorConverter : IValueConverter
  {
    private Brush _blueColor;

    private Brush _yellowColor;

    private Brush _pinkColor;
    public ValueToColorConverter()
    {
      InitColors();
    }

    private void InitColors()
    {
      _blueColor = new SolidColorBrush(Color.FromRgb(231, 239, 255));
      _yellowColor = new SolidColorBrush(Color.FromRgb(255,255, 231));
      _pinkColor = new SolidColorBrush(Color.FromRgb(254, 245, 255));
    }

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value != null)
      {
        // Trimming means leading spaces do not hide the letter; the checks are case-sensitive, so
        // "d" or "s" gives gray.
        string temp = value.ToString().Trim();
        if (temp.StartsWith("D"))
        {
          return _yellowColor;
        }
        if (temp.StartsWith("S"))
        {
          return _blueColor;
        }
        if (temp.StartsWith("M"))
        {
          return _pinkColor;
        }
        return new SolidColorBrush(Colors.LightGray);
      }
      return new SolidColorBrush(Colors.LightGray);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
