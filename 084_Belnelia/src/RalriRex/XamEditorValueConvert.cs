/*
 * Formats a bound value for a XamTextEditor. A null or blank value clears the editor passed as
 * parameter and is returned unchanged. Other values come back as text.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;
using Infragistics.Windows.Editors;

namespace RalriRex
{
  public class XamEditorValueConvert : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value == null || string.IsNullOrEmpty(value.ToString().Trim()))
      {
        var editor = parameter as XamTextEditor;

        if (editor != null)
        {
          editor.Text = "";
          editor.Value = "";
        }

        return value;
        }

      // For example, .5 becomes 0.5 and 0012 becomes 12, while 0.5 stays as it is because the
      // regex needs a nonzero digit right after the zeros.
      if (value.ToString().StartsWith("."))
            return 0 + value.ToString();
      else
            return Regex.Replace(value.ToString(), "^0*([1-9]+)", "$1");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
